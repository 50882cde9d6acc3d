/*
 * Byte codes for report column data types and short codes for report kinds; column types start at
 * 1, so zero names no type, while report kinds start at 0.
 */
using System;

namespace RalreNex.Shared.Reporting
{
  public enum ReportColumnTypes : byte
  {
    Boolean = 1,
    Integer = 2,
    Short = 3,
    Long = 4,
    Byte = 5,
    String = 6,
    Array = 7,
    Double = 8,
    Datetime = 9,
    TimeSpan = 10,
    Guid = 11
  }

  public enum ReportEnum : short
  {
    NotifyMessagesByFilter = 0,
    DeviceStatusByFilter = 1,
    UserMessagesByFilter = 2,
    GPSByFilter = 3,
    GPSTraceDetail = 4,
    GPSTraceSummary = 5,
    GPSSpeed = 6,
    RegisteredDevices = 7,
    ActiveDevices = 8,
    QueryNotifyMessages = 9,
  }
}
