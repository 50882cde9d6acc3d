using System;
using System.Xml.Serialization;

using RalreNex.Shared.ServerMessages.Data;

namespace RalreNex.Shared.Status
{
  #region GpsInfo
  /// <summary>
  /// Defines the radio modes.
  /// </summary>
  public enum RadioModes : byte
  {
    /// <summary>
    /// Zero is Unknown, so an unset byte reads as an unknown mode.
    /// </summary>
    Unknown = 0,
    Analog = 1,
    Digital = 2,
    Capacity = 3
  }

  /// <summary>
  /// Defines the station modes.
  /// </summary>
  public enum StationMode
  {
    /// <summary>
    /// Implicit values run from zero, so Single is the default.
    /// </summary>
    Single,
    CapacityPlus,
    IPSite
  }

  /// <summary>
  /// Defines the station types.
  /// </summary>
  public enum StationTypes : byte
  {
    /// <summary>
    /// Zero is Unknown, so an unset station type reads as unknown.
    /// </summary>
    Unknown = 0,
    Mototrbo = 1,
    Analog = 2
  }

  /// <summary>
  /// Defines the service types.
  /// </summary>
  public enum ServiceTypes : byte
  {
    /// <summary>
    /// Zero is Unknown; the remaining members run contiguously from one through seven.
    /// </summary>
    Unknown = 0,
    Voice = 1,
    TextMessages = 2,
    Location = 3,
    Telemetry = 4,
    Registration = 5,
    Signaling = 6,
    Data = 7
  }
  #endregion
}
