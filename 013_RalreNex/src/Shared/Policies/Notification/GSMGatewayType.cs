using System.Xml.Serialization;

namespace RalreNex.Shared.Policies.Notification
{
  /// <summary>
  /// Defines the GSM Gatewy type.
  /// </summary>
  public enum GSMGatewayType
  {
    /// <summary>
    /// Values start at one, leaving zero undefined for the gateway type.
    /// </summary>
    NokiaCellPhone = 1,
    VianettServiceProvider = 2
  }
}
