/*
 * Delegate signatures for a notification manager's receive and error events, each taking the
 * sender and an event-args object.
 */
using System.Xml.Serialization;
using RalreNex.Shared.ServerMessages.Data;

namespace RalreNex.Shared.Notifications
{
  public delegate void NotificationManagerRecieveEventHangler(
    object sender, NotificationManagerRecieveEventArgs e);

  public delegate void NotificationManagerErrorEventHandler(
    object sender, NotificationManagerErrorEventArgs e);

}
