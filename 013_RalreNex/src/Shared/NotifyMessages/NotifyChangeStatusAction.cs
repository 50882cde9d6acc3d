/*
 * Actions for a status-change notification; numbering starts at 1, so a zero value matches no
 * member.
 */
using System.Xml.Serialization;
using RalreNex.Shared.ServerMessages.Data;

namespace RalreNex.Shared.NotifyMessages
{
  #region NotifyChangeStatusAction enum

  public enum NotifyChangeStatusAction
  {
    Set = 1,
    Clear = 2,
    Event = 3,
    User = 4
  }

  #endregion
}
