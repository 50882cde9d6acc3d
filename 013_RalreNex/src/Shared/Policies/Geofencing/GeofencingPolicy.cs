/*
 * Byte-sized speed and region control modes for geofencing; both start at 1, so a zero byte
 * matches no defined mode.
 */
using System.Xml.Serialization;
using RalreNex.Shared.Misc;

namespace RalreNex.Shared.Policies.Geofencing
{
  #region SpeedControlMode
  public enum SpeedControlMode : byte
  {
    Everywhere = 1,
    InsideRegions = 2,
    OutsideRegions = 3
  }
  #endregion

  public enum RegionControlMode : byte
  {
    NoControl = 1,
    NoEnterAll = 2,
    NoLeaveAll = 3,
    NoEnterEach = 4,
    NoLeaveEach = 5,
    NoChange = 6
  }
}
