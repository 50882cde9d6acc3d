using System;
using System.Windows.Forms;

using RalreNex.Shared.Properties;

namespace RalreNex.Shared
{
	/// <summary>
	/// Containes classes of notify massages for system notify subscriping mechanism
	/// </summary>
	[Flags]
	public enum NotifyClass
	{
		/// <summary>
		/// Notify classes associated with registration
		/// </summary>
		Registration = 0x01,
		/// <summary>
		/// Notify classes associated with telemetry
		/// </summary>
		Telemetry = 0x2,
		/// <summary>
		/// Notify classes associated with text messages
		/// </summary>
		TextMessages = 0x4,
		/// <summary>
		/// Notify classes associated with location
		/// </summary>
		Location = 0x8,
		/// <summary>
		/// Notify classes associated with critical server messages such as errors
		/// </summary>
		System = 0x10,
		/// <summary>
		/// Notify classes associated with voice
		/// </summary>
		Voice = 0x20,
		/// <summary>
		/// Notify classes associated with user
		/// </summary>
		User=0x40
	}

	/// <summary>
	/// Contains a list of server notify message types for internal use, logs and analytic
	/// </summary>
    public enum NotifyTypes
    {
        /// <summary>
        /// Leading zeros are plain decimal in C#, not octal, so 010 equals 10.
        /// </summary>
        Unknown = 00,
        ServerStart = 001,
        ServerStop = 002,
        ServerStartError = 003,

        // Device status
        MasterStationConnected = 004,
        MasterStationDisconnected = 005,
        MasterStationConnectionError = 006,

        NonMasterStationConnected = 007,
        NonMasterStationDisconnected = 008,
        NonMasterStationConnectionError = 009,

        /// <summary>
        /// Channel and zone changes share the 0 to 10 band with the server and station events.
        /// </summary>
        ChannelZoneChange = 010,

        // User activity
        TextMessageSend = 100,
        TextMessageReceive = 101,
        GpsStartError = 102,
        TextMessageInternal = 103,

        WorkflowCommandSend = 110,
        WorkflowEventReceive = 111,

        // Calls
        CallBroadcast = 201,
        CallGroup = 202,
        CallPrivate = 203,
        CallRemote = 204,
        CallEmergency = 205,
        CallIntercom = 206,

        // Configuration
        ConfigDeleteDevice = 301,
        ConfigUpdateDevice = 302,
        ConfigCreateDevice = 303,

        ConfigDeleteGroup = 311,
        ConfigUpdateGroup = 312,
        ConfigCreateGroup = 313,

        ConfigDeleteMapObj = 321,
        ConfigUpdateMapObj = 322,
        ConfigCreateMapObj = 323,

        ConfigDeleteUser = 331,
        ConfigUpdateUser = 332,
        ConfigCreateUser = 333,

        ConfigDeletePolicy = 341,
        ConfigUpdatePolicy = 342,
        ConfigCreatePolicy = 343,
        ConfigActivatePolicy = 344,
        ConfigDeativatePolicy = 345,

        /// <summary>
        /// Unlike the device, group, map object, user and policy entries, which run delete, update,
        /// create from x1, scheduled tasks and cross patches run create, update, delete from x0.
        /// </summary>
        ConfigCreateScheduledTask = 350,
        ConfigUpdateScheduledTask = 351,
        ConfigDeleteScheduledTask = 352,

        ConfigCreateCrossPatch = 360,
        ConfigUpdateCrossPatch = 361,
        ConfigDeleteCrossPatch = 362,

        // Policies
        PolicyError = 500,
        PolicyEvent = 501,

        ScheduledTaskError = 510,
        
        // External notifications
        ExternalNotification_ConfigError = 600,
        ExternalNotification_SendError = 601,
        ExternalNotification_RecieveError = 602,
        ExternalNotification_RecieveSuccess = 603,
        ExternalNotification_SendSuccess = 604,

        LockRadio = 610,
        UnlockRadio = 611,
        DeferredLockRadio =612,

        ResetMasterStation = 613,

        TelemetryQueryStatus = 700,
        TelemetryReceiveStatusText = 701,

        GeofencingDeviceEnterRegion = 710,
        GeofencingDeviceLeaveRegion = 711,
        GeofencingSpeed = 712,

        // Broadcast only
        User = 1000
    }
}
