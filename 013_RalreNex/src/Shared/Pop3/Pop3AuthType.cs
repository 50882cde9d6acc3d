namespace RalreNex.Shared.Pop3
{
  /// <summary>
  /// Defines the POP3 authentication type.
  /// </summary>
  public enum Pop3AuthType
  {
    /// <summary>
    /// Values are powers of two, so NTLM is four rather than three.
    /// </summary>
    Anonymous = 1,
    Basic = 2,
    NTLM = 4,
  }
}
