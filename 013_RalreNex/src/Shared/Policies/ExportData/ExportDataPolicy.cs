/*
 * Export settings: which data kind, which method, and mode bits; in the first two, None is zero
 * and marks an unset choice.
 */
using System;
using RalreNex.Shared.Policies.ExportData.Database;
using RalreNex.Shared.Policies.ExportData.Location;
using RalreNex.Shared.Policies.ExportData.DeviceState;
using RalreNex.Shared.Policies.ExportData.NotifyMessage;

namespace RalreNex.Shared.Policies.ExportData
{
  public enum ExportDataTypes
  {
    None,
    Location,
    DeviceState,
    NotifyMessage
  }

  public enum ExportDataMethods
  {
    None,
    ExportToDatabase
  }

  [Flags]
  public enum ExportDataModes
  {
    Changes = 1,
    Add = 2,
    Update = 4,
    /// <summary>
    /// Default is 3, combining Changes and Add without Update.
    /// </summary>
    Default = Changes | Add,
  }
}
