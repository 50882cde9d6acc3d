/*
 * Numeric codes for policy kinds, starting with LoneWorker at 0, so an unset value reads as
 * LoneWorker rather than as no policy.
 */
using System.Xml.Serialization;
using RalreNex.Shared.Policies.ExportData;
using RalreNex.Shared.Policies.Geofencing;
using RalreNex.Shared.Policies.Notification;
using RalreNex.Shared.Policies.UserActivity;
using RalreNex.Shared.Policies.LoneWorker;
using RalreNex.Shared.Policies.Notification.Alerts;
using RalreNex.Shared.ScheduledTasks;

namespace RalreNex.Shared.Policies
{
  public enum PolicyTypes
  {
    LoneWorker = 0,
    Geofencing = 1,
    Notification = 2,
    UserActivity = 3,
    /// <summary>
    /// Sintra is 5; no member takes 4.
    /// </summary>
    Sintra = 5,
    ExportData = 6
  }
}
