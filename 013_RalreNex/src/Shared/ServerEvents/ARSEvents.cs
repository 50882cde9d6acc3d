/*
 * Event and action codes for ARS and TLM; ARSEvents and TLMEvents are byte-sized, TLMActions is
 * int, and only TLMEvents defines a zero None.
 */
namespace RalreNex.Shared.ServerEvents
{
  #region ARSEvents
  public enum ARSEvents : byte
  {
    Register = 1,
    Unregister = 2,
    Refresh = 3
  }
  #endregion

  #region ServerEventArgsTLM

  #region TLMActions
  public enum TLMActions
  {
    Set = 1,
    Clear = 2,
    Toggle = 3,
    Pulse = 4
  }
  #endregion

  #region TLMEvents
  public enum TLMEvents : byte
  {
    None = 0,
    Low = 1,
    High = 2,
    Pulse = 3,
    Status = 4
  }
  #endregion

  #endregion
}
