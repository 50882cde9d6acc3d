/*
 * Client start-up flags as bits; a value of 3 means both VoiceMute and DispatchersMute.
 */
namespace RalreNex.Shared.Network
{
  [System.Flags]
  public enum ClientInitFlags
  {
    Empty = 0,
    VoiceMute = 1,               // 1
    DispatchersMute = 2          // 10
  }
}
