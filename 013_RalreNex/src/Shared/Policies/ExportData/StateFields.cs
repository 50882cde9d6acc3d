/*
 * Field identifiers for the three exportable data kinds, each starting with None at zero; members
 * have implicit values, so inserting one shifts every later number.
 */
namespace RalreNex.Shared.Policies.ExportData
{
  public enum FieldsGpsInfo
  {
    None,
    Date,
    Latitude,
    Longitude,
    Speed,
    Direction,
    Precision,
    RadioID,
    DeviceID,
    DeviceName,
    ExportDate
  }

  public enum FieldsNotifyMessage
  {
    None,
    Date,
    Sender,
    Recipient,
    Text,
    MasterStation,
    ExportDate
  }

  public enum FieldsDeviceState
  {
    None,
    Date,
    RadioID,
    DeviceID,
    DeviceName,
    ExportDate,
    State
  }
}
