using System;
using System.IO;
using System.Security.Cryptography;

using RalreNex.Shared.Encoding;
using RalreNex.Shared.Logger;
using RalreNex.Shared.Properties;
using RalreNex.Shared.Common;
using RalreNex.Shared.Common.Delegates;

namespace RalreNex.Shared.Common
{
    /// <summary>
    /// Values are written to streams as type tags, so they must not be renumbered. 0x06 is
    /// unassigned.
    /// </summary>
    public enum ObjectType
    {
        None = 0,
        Device = 0x01,
        DeviceGroup = 0x02,
        NotifyMessage = 0x03,
        NotifyChangeStatusMessage = 0x04,
        DevicePath = 0x05,
        User = 0x07,
        GPSInfo = 0x08,
        RegisteredClient = 0x9,
        Policy = 0xa,
        PolicyInfo = 0xb,
        ScheduledTaskInfo = 0xc,
        Polygon = 0xd,
        ObjectPolygon = 0xe,
        ServerStatus = 0xf,
        StationInfo = 0x10,
        VoicePkg = 0x11,
        CallAlertEvent = 0x12,

        CrossPatchDescriptor = 0x13,
        CrossPatchSession = 0x14,

		//Telemetry
		TLMInfo = 0x15,
    }

    /// <summary>
    /// Serialize writes the type tag, but Deserialize expects the tag to be consumed already,
    /// typically by IObjectFactory.CreateObject(reader).
    /// </summary>
    public interface ISerializableObject
    {
        /// <summary>
        /// Write declarated object type and fields to stream 
        /// </summary>
        /// <param name="writer">Binary writer wrapper</param>
        void Serialize(BinaryWriter writer);

        /// <summary>
        /// Read declarated object type and fields from stream without decalarated object type
        /// </summary>
        /// <param name="reader">Binary reader wrapper</param>
        void Deserialize(BinaryReader reader);
    }

    public interface ISerializableObjectExt : ISerializableObject
    {
        /// <summary>
        /// Gets declarated object type
        /// </summary>
		ObjectType ObjectType {get;}
    }
    
    public interface IObjectFactory
    {
        /// <summary>
        /// This method creates new object without type declaration and fill serveral parameters
        /// </summary>
        /// <param name="objectType">Type of object</param>
        /// <param name="reader">Binary reader wrapper</param>
        /// <returns>New oject created by type</returns>
        object CreateObject(ObjectType objectType, BinaryReader reader);

        /// <summary>
        /// This method creates new object with type declaration and fill serveral parameters
        /// </summary>
        /// <param name="reader">Binary reader wrapper</param>
        /// <returns>New oject from factory</returns>
        object CreateObject(BinaryReader reader);
    }

    public interface ICrypter
    {
        string Encrypt(string value);
        string Decrypt(string value);

        byte[] Encrypt(byte[] data);
        byte[] Decrypt(byte[] data);
    }

	/// <summary>
	/// The values are ordered by rising severity, so they can be compared.
	/// </summary>
	public enum SeverityLevel
	{
		None = 0x0,
		Info = 0x1,
		Warning = 0x2,
		Alarm = 0x3,
	}

    /// <summary>
    /// Single-bit values allow several actions to be combined. MuchChanges tells listeners to
    /// reload everything rather than apply single items.
    /// </summary>
    public enum ChangeAction
    {
        Add = 0x1,
        Remove = 0x2,
        ItemChanged = 0x4,
        MuchChanges = 0x8,
    }
}

namespace RalreNex.Shared.Common.Delegates
{
    public delegate R Function<R>();
    public delegate R Function<R, T>(T arg);
    public delegate R Function<R, T1, T2>(T1 arg1, T2 arg2);
    public delegate R Function<R, T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3);
}
