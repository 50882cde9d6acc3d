/*
 * Numeric codes carried in NetworkCommand items, grouped by area, plus masks at the end.
 * QueueFlag, SystemFlag and SourcePoint each select a bit field of these same codes. The
 * service-provider codes form their replies and events by adding fixed offsets to the request
 * values, so new codes must keep those bit layouts.
 */
using RalreNex.Shared.Common;
using RalreNex.Shared.Encoding;
using RalreNex.Network.Server;
using RalreNex.Network.Client;
using RalreNex.Shared.Common.Delegates;

namespace RalreNex.Network
{
    public enum CommandEnum
    {
        // Sync command
        SyncRequest = 0x1001,
        /// <summary>
        /// Codes in this first group have 0x1000 in the QueueFlag bits, which is the Fast value:
        /// 0x1002 &amp; 0xF000 = 0x1000.
        /// </summary>
        SyncResponse = 0x1002,

        ServerError = 0x1003,
        

        // Event broadcast messages
        Event_NotifyChangeStatus = 0x2005,
        /// <summary>
        /// Most codes from here on lie in the 0x2xxx range, so masking with QueueFlag gives Slow;
        /// for example, 0x2006 &amp; 0xF000 = 0x2000.
        /// </summary>
        Event_NotifyMessage = 0x2006,

        Event_DeviceGroupsChanged = 0x2007,
        Event_DevicesChanged = 0x2008,

        Event_DeviceStateChanged = 0x2009,
        Event_DeviceLocationChanged = 0x200A,

        Event_AdminUsersChanged = 0x200B,
        Event_MapObjectsChanged = 0x200D,

        Event_ServerStatusChanged = 0x200E,
        Event_ClientsChanged = 0x200F,

        Event_WorkflowChanged = 0x2010,

        Event_PoliciesChanged = 0x2011,
        Event_ActivePoliciesChanged = 0x2012,
        Event_ScheduledTasksChanged = 0x2013,
        Event_DeviceCallAlert = 0x2014,
        Event_TelemetryConfigChanged = 0x2015,

        Event_CrossPatchDescriptorChanged = 0x2016,
        Event_CrossPatchSessionChanged = 0x2017,

        // Device
        Get_AllDevices = 0x2020,
        AddOrUpdate_Device = 0x2021,
        Delete_Device = 0x2022,
        /// <summary>
        /// 0x2023 and 0x2024 belong to the image commands further down, so the device codes jump
        /// from 0x2022 to 0x2025.
        /// </summary>
        GetDevicePath = 0x2025,
        Set_AllDevices = 0x2026,


        // Real time control
        Download_DeviceImage = 0x2023,
        Upload_DeviceImage = 0x2024,
        ResetGpsTrigger = 0x2027,

        LockDevice = 0x2028,
        UnlockDevice = 0x2029,
        Get_LockedDevices = 0x202A,

        Set_DeviceLocation = 0x202B,
        Set_GpsEnabled = 0x202C,

        GetDeviceMasterRadioID = 0x202D,

        QueryActivity = 0x202E,
        QueryLocation = 0x202F,

        // Device group
        Get_AllDeviceGroups = 0x2030,
        AddOrUpdate_DeviceGroup = 0x2031,
        Delete_DeviceGroup = 0x2032,
        Set_AllDeviceGroups = 0x2033,

        // Notify messages
        PostTmsMessage = 0x2040,
        Get_AllNotifyMessages = 0x2041,
        Download_AudioFile = 0x2042,
        PostClientMessage = 0x2043,
        SetNotifyComment = 0x2044,
        AddNotifyMessage = 0x2045,

        // Notify change status messages
        Get_AllNotifyChangeStatusMessages = 0x2050,
        SetNotifyChangeStatusComment = 0x2051,
        AddNotifyChangeStatusMessage = 0x2052,

        // Workflow
        Get_AllWorkflowCommands = 0x2060,
        Get_AllWorkflowStatuses = 0x2061,
        Get_DeviceCommands = 0x2062,
        WorkflowCommand = 0x2063,
        WorkflowCommandReply = 0x2064,

        // Administration
        Admin_Login = 0x2080,
        Admin_GetUsers = 0x2081,
        Admin_AddOrUpdateUser = 0x2082,
        Admin_DeleteUser = 0x2083,
        Admin_SetChannelZone = 0x2084,
        Admin_QueryChannelZone = 0x2085,
        Admin_QueryServerStatus = 0x2088,
        Admin_QueryServerConfig = 0x2089,
        Admin_ChangePassword = 0x208a,
        Admin_QueryDatabaseInfo = 0x208b,
        Admin_UpdateDatabaseInfo = 0x208c,
        Admin_CleanDatabase = 0x208d,
        Admin_QueryTelemetryConfig = 0x208e,
        Admin_UpdateTelemetryConfig = 0x208f,
        Admin_QueryTableInfo = 0x2090,
        Admin_UpdateStationInfo = 0x2091,
        Admin_ResetMasterStation = 0x2092,
        Admin_CreateTable = 0x2093,

        // Voice relaying system commands
        Event_VoiceStatus = 0x1120,

        /// <summary>
        /// Voice codes mix classes through their QueueFlag bits: Voice_BeginTransmit 0x1121 gives
        /// Fast, Voice_CallDevice 0x2123 gives Slow, and the packet codes 0x4130 and 0x4131 give
        /// Voice.
        /// </summary>
        Voice_BeginTransmit = 0x1121,
        Voice_EndTransmitForce = 0x1122,
        Voice_CallDevice = 0x2123,
        Voice_CallDeviceRemoteControl = 0x2124,

        Voice_QueryActualTransmitInfo = 0x1125,
        Voice_MuteVoice = 0x2128,
        Voice_MuteDispatchers = 0x2129,

        Voice_DataPacket = 0x4130,
        Voice_EndTransmit = 0x4131,

        Voice_SendAudio = 0x2132,

        // Maps
        Get_AllMapObjects = 0x2140,
        AddOrUpdate_MapObject = 0x2141,
        Delete_MapObject = 0x2142,

        // Reports
        Report_Execute = 0x2160,
        Report_ResultRecordset = 0x2162,
        Report_ResultRecord = 0x2163,
        Report_ResultEnd = 0x2164,

        Get_AllClients = 0x2170,

        // Downloads
        Download_Request = 0x2180,
        Download_Start = 0x2181,
        Download_Data = 0x2182,
        Download_Finish = 0x2183,

        // Policies
        Get_AllPolicies = 0x2200,
        Admin_AddPolicy = 0x2201,
        Admin_UpdatePolicy = 0x2202,
        Admin_DeletePolicy = 0x2203,

        Admin_ActivatePolicy = 0x2204,
        Get_ActivePolicies = 0x2205,

        // ScheduledTasks
        Get_AllScheduledTasks = 0x2240,
        Admin_AddScheduledTask = 0x2241,
        Admin_UpdateScheduledTask = 0x2242,
        Admin_DeleteScheduledTask = 0x2243,

        // CrossPatch
        Get_AllCrossPatchDescriptors = 0x2250,
        Admin_AddCrossPatchDescriptor = 0x2251,
        Admin_UpdateCrossPatchDescriptor = 0x2252,
        Admin_DeleteCrossPatchDescriptor = 0x2253,
        Get_AllCrossPatchSessions = 0x2254,
        Admin_ActivateCrossPatchDescriptor = 0x2255,

        // Service Provider Manager interface
        SpRequest = 0x1000100,
        /// <summary>
        /// Every Sp code includes the SourcePoint bit 0x1000000. The three base values set 0x100,
        /// 0x200 or 0x400 for request, reply and event, and the specific codes keep that bit, for
        /// example 0x1002201 &amp; 0x1000200 = 0x1000200.
        /// </summary>
        SpReply = 0x1000200,
        SpEvent = 0x1000400,

        /// <summary>
        /// The 0xF000 nibble of these codes repeats the Fast, Slow and Voice classes: 0x1001101
        /// &amp; 0xF000 = 0x1000 (Fast), 0x1002201 gives 0x2000 (Slow), and 0x1004121 gives 0x4000
        /// (Voice).
        /// </summary>
        SpRequestAuthorize = 0x1001101,
        SpRequestGetState = 0x1001102,
        SpRequestGetServices = 0x1001103,
        SpRequestGetAbonentService = 0x1001104,
        SpRequestReset = 0x1001105,
        SpRequestGetStatistics = 0x1001106,
        SpRequestResetStatistics = 0x1001107,

        SpReplySuccess = 0x1002201,
        SpReplyError = 0x1002202,
        SpReplyGetState = 0x1002203,
        SpReplyGetServices = 0x1002204,
        SpReplyAuthorize = 0x1002205,
        SpReplyGetAbonentService = 0x1001206,
        SpReplyTaskQueued = 0x1002207,
        SpReplyGetStatistics = 0x1002208,

        SpEventStateChanged = 0x1002401,
        SpEventTaskFinished = 0x1002402,

        //Registration

        SpRequestRegistrationCheck = 0x1002111,
        SpRequestRegistrationPing = 0x1001112,
        SpRequestChangeLockState = 0x1002113,

        /// <summary>
        /// A reply is written as request + 0x100, which moves the 0x100 request bit up to 0x200:
        /// 0x1002111 + 0x100 = 0x1002211.
        /// </summary>
        SpReplyRegistrationCheck = 0x1002111 + 0x100,

        /// <summary>
        /// An event is request + 0x300, which sets the 0x400 event bit: 0x1002111 + 0x300 =
        /// 0x1002411.
        /// </summary>
        SpEventRegistrationChanged = 0x1002111 + 0x300,

        //Voice

        SpRequestVoiceOpenSession = 0x1004121,
        SpRequestVoiceCloseSession = 0x1004122,
        SpRequestVoiceBeginTransmit = 0x1004123,
        SpRequestVoiceEndTransmit = 0x1004124,

        SpRequestVoiceOpenMonitoring = 0x1001125,

        SpReplyVoiceOpenSession = 0x1001221,

        SpEventVoiceSessionChanged = 0x1001421,
        /// <summary>
        /// Offset from SpRequestVoiceCloseSession: 0x1004122 + 0x300 = 0x1004422.
        /// </summary>
        SpEventVoiceData = 0x1004122 + 0x300,

        //Radio

        SpRequestRadioGetMode = 0x1001131,
        SpRequestRadioSetChannelZone = 0x1001132,
        SpRequestRadioUpdateConfig = 0x1001133,

        SpReplyRadioGetMode = 0x1002231,
        SpReplyRadioSetChannelZone = 0x1002232,
        

        SpEventRadioModeChanged = 0x1002431,

        //Signaling
        SpRequestSignalingCallAlert = 0x1002141,
        SpEventSignalingCallAlertReceived = 0x1002141 + 0x300,

        SpEventSignalingEmergencyReceived = 0x1001442,

        //TextMessages
        SpRequestTextMessagesSendMessage = 0x1002151,
        SpEventTextMessagesMessageReceived = 0x1002151 + 0x300,

        //Location
        SpRequestLocationStartTrigger = 0x1002161,
        SpRequestLocationStopTrigger = 0x1002162,
        SpRequestLocationQuery = 0x1002163,

        SpReplyLocationQuery = 0x1002161 + 0x100,

        SpEventLocationChanged = 0x1002161 + 0x300,
        /// <summary>
        /// One above the location event: 0x1002161 + 0x300 + 1 = 0x1002462.
        /// </summary>
        SpEventLocationTriggerChanged = 0x1002161 + 0x300 + 1,

        //Telemetry
        SpRequestTelemetryRefreshGauges = 0x1002171,
        SpRequestTelemetryQueryGauges = 0x1002172,
        SpRequestTelemetrySetGauge = 0x1002173,

        SpReplyTelemetryQueryGauges = 0x1002171 + 0x100,

        SpEventTelemetryRefreshGauges = 0x1002171 + 0x300,
        /// <summary>
        /// Offset from the query request, not the refresh request: 0x1002172 + 0x300 = 0x1002472,
        /// which differs from SpEventTelemetryRefreshGauges at 0x1002471.
        /// </summary>
        SpEventTelemetryChangeGauge = 0x1002172 + 0x300,

        // Command class flags
        Fast = 0x1000,
        Slow = 0x2000,
        Voice = 0x4000,
        /// <summary>
        /// Mask over the 0xF000 bits that hold Fast, Slow or Voice, so code &amp; QueueFlag gives
        /// the class value; for example, Event_DevicesChanged 0x2008 gives Slow.
        /// </summary>
        QueueFlag = 0xF000,

        /// <summary>
        /// Among these members, code &amp; SourcePoint is non-zero only for the Sp codes.
        /// </summary>
        SourcePoint = 0x1000000,

        /// <summary>
        /// System codes occupy the 0xFF0000 byte, which is zero in every other code here, so code
        /// &amp; SystemFlag is non-zero only for Ping, SetClientID and SetClientID_Reply.
        /// </summary>
        Ping = 0x010000,
        SetClientID = 0x020000,
        /// <summary>
        /// 0x030000 equals Ping | SetClientID, so a single-bit test for either also matches this
        /// code; only equality on code &amp; SystemFlag tells the three apart.
        /// </summary>
        SetClientID_Reply = 0x030000,

        SystemFlag = 0xFF0000,
    }
}
