using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace RalreNex.Shared.Notifications
{
  /// <summary>
  /// Enum used to distinguish types of recipients
  /// </summary>
  [Flags]
  public enum NotificationMessageDirection
  {
    /// <summary>
    /// Flags let one message target several channels, for example SMTP | SMS equals 3.
    /// </summary>
    None = 0,
    SMTP = 1, //Email recipients
    SMS = 2, //SMS recipients
    MMS = 4 //MMS recipients
  }
  
}
