/*
 * Database server kinds; None is zero, so an unset field means no server chosen.
 */
namespace RalreNex.Shared.Database
{
  public enum ServerType
  {
    None = 0,
    MSSQL = 1
  }
}
