// Stand-in for the phone connectivity API (vendor native library talking to a phone on a cable; not
// served by any registry): only the members that MiroLix.SMSApi's NokiaClient calls. It acts as one
// connected phone and keeps, in ConnectedPhone.SentMessages, each message committed to it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NokiaAPI
{
    /// <summary>The one phone on the cable: whether it is plugged in, and what it was asked to send.</summary>
    public static class ConnectedPhone
    {
        /// <summary>
        /// Imitates one phone on the cable with static state: ConnectedPhone says whether it is
        /// plugged in and which serial it has. The device manager reports one device or none, and
        /// the content access calls hand out rising handles. Opening content access needs that
        /// serial, and a write needs an operation from CABeginOperation. CAWriteItem reads only the
        /// first address and the UTF-16 text from the message, and CACommitOperations moves the
        /// written pairs into SentMessages. Initialize and Terminate do nothing, CAGetFolderInfo
        /// fills nothing, and CADeleteItem removes nothing. All other arguments go unread, and
        /// every failure code comes from PCCAPIUtils.
        /// </summary>
        public static bool Connected = true;
        public static string SerialNumber = "123456789012345";
        public static readonly List<KeyValuePair<string, string>> SentMessages = new List<KeyValuePair<string, string>>();
    }

    public static class CONADefinitions
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CONAPI_DEVICE
        {
            [MarshalAs(UnmanagedType.LPWStr)] public string pstrSerialNumber;
            [MarshalAs(UnmanagedType.LPWStr)] public string pstrFriendlyName;
        }
    }

    public static class CONADeviceManagement
    {
        static int s_nextHandle = 0;

        public static int DMAPI_Initialize(int version, int flags) { return 0; }
        public static int DMAPI_Terminate(int flags) { return 0; }

        public static int CONAOpenDM(ref int handle)
        {
            handle = ++s_nextHandle;
            return 0;
        }

        public static int CONACloseDM(int handle) { return handle != 0 ? 0 : PCCAPIUtils.ECONA_INVALID_HANDLE; }

        public static int CONAGetDeviceCount(int handle, ref int count)
        {
            if (handle == 0) return PCCAPIUtils.ECONA_INVALID_HANDLE;
            count = ConnectedPhone.Connected ? 1 : 0;
            return 0;
        }

        public static int CONAGetDevices(int handle, ref int count, IntPtr devices)
        {
            if (handle == 0) return PCCAPIUtils.ECONA_INVALID_HANDLE;
            if (!ConnectedPhone.Connected || count < 1) return PCCAPIUtils.ECONA_DEVICE_NOT_FOUND;
            count = 1;
            CONADefinitions.CONAPI_DEVICE device = new CONADefinitions.CONAPI_DEVICE();
            device.pstrSerialNumber = ConnectedPhone.SerialNumber;
            device.pstrFriendlyName = "Phone";
            Marshal.StructureToPtr(device, devices, false);
            return 0;
        }

        public static int CONAFreeDeviceStructure(int count, IntPtr devices)
        {
            int size = Marshal.SizeOf(typeof(CONADefinitions.CONAPI_DEVICE));
            for (int i = 0; i < count; i++)
                Marshal.DestroyStructure(new IntPtr(devices.ToInt64() + i * size), typeof(CONADefinitions.CONAPI_DEVICE));
            return 0;
        }
    }

    public static class DAContentAccessDefinitions
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct CA_FOLDER_INFO
        {
            public int iSize;
            public int iFolderId;
            public int iOptions;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct CA_ITEM_ID
        {
            public int iSize;
            public int iFolderId;
            public int iTemporaryID;
            public int iUidLen;
            public IntPtr pbUid;
            public int iStatus;
        }
    }

    public static class CADataDefinitions
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct CA_DATA_DATE
        {
            public int iSize;
            public ushort wYear;
            public byte bMonth;
            public byte bDay;
            public byte bHour;
            public byte bMinute;
            public byte bSecond;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CA_DATA_ADDRESS
        {
            public int iSize;
            public int iAddressInfo;
            [MarshalAs(UnmanagedType.LPWStr)] public string pstrAddress;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct CA_DATA_MSG
        {
            public int iSize;
            public int iInfoField;
            public int iDataLength;
            public IntPtr pbData;
            public byte bAddressCount;
            public IntPtr pAddress;
            public CA_DATA_DATE messageDate;
        }

        // iInfoField packs four small values: format in bits 0-7, coding 8-15, status 16-23, type 24-31.
        public static void CA_SET_DATA_FORMAT(ref int info, int value) { setByte(ref info, 0, value); }
        public static void CA_SET_DATA_CODING(ref int info, int value) { setByte(ref info, 8, value); }
        public static void CA_SET_MESSAGE_STATUS(ref int info, int value) { setByte(ref info, 16, value); }
        public static void CA_SET_MESSAGE_TYPE(ref int info, int value) { setByte(ref info, 24, value); }

        static void setByte(ref int info, int shift, int value)
        {
            info = (info & ~(0xFF << shift)) | ((value & 0xFF) << shift);
        }
    }

    public static class DAContentAccess
    {
        static int s_nextHandle = 0;
        // Messages written within each open operation, kept until it is committed.
        static readonly Dictionary<int, List<KeyValuePair<string, string>>> s_operations = new Dictionary<int, List<KeyValuePair<string, string>>>();

        public static int CAAPI_Initialize(int version, int flags) { return 0; }
        public static int CAAPI_Terminate(int flags) { return 0; }

        public static int DAOpenCA(IntPtr serialNumber, ref int service, int media, ref int handle)
        {
            string serial = serialNumber == IntPtr.Zero ? null : Marshal.PtrToStringUni(serialNumber);
            if (!ConnectedPhone.Connected || serial != ConnectedPhone.SerialNumber) return PCCAPIUtils.ECONA_DEVICE_NOT_FOUND;
            handle = ++s_nextHandle;
            return 0;
        }

        public static int DACloseCA(int handle) { return handle != 0 ? 0 : PCCAPIUtils.ECONA_INVALID_HANDLE; }

        public static int CAGetFolderInfo(int handle, IntPtr folderInfo) { return handle != 0 ? 0 : PCCAPIUtils.ECONA_INVALID_HANDLE; }

        public static int CABeginOperation(int handle, int flags, ref int operation)
        {
            if (handle == 0) return PCCAPIUtils.ECONA_INVALID_HANDLE;
            operation = ++s_nextHandle;
            s_operations[operation] = new List<KeyValuePair<string, string>>();
            return 0;
        }

        public static int CAWriteItem(int operation, IntPtr itemId, int flags, int dataType, IntPtr data)
        {
            List<KeyValuePair<string, string>> pending;
            if (!s_operations.TryGetValue(operation, out pending)) return PCCAPIUtils.ECONA_INVALID_HANDLE;
            if (!ConnectedPhone.Connected) return PCCAPIUtils.ECONA_DEVICE_NOT_FOUND;
            CADataDefinitions.CA_DATA_MSG msg = (CADataDefinitions.CA_DATA_MSG)Marshal.PtrToStructure(data, typeof(CADataDefinitions.CA_DATA_MSG));
            CADataDefinitions.CA_DATA_ADDRESS address = (CADataDefinitions.CA_DATA_ADDRESS)Marshal.PtrToStructure(msg.pAddress, typeof(CADataDefinitions.CA_DATA_ADDRESS));
            pending.Add(new KeyValuePair<string, string>(address.pstrAddress, Marshal.PtrToStringUni(msg.pbData, msg.iDataLength / 2)));
            return 0;
        }

        public static int CACommitOperations(int operation, IntPtr reserved)
        {
            List<KeyValuePair<string, string>> pending;
            if (!s_operations.TryGetValue(operation, out pending)) return PCCAPIUtils.ECONA_INVALID_HANDLE;
            ConnectedPhone.SentMessages.AddRange(pending);
            pending.Clear();
            return 0;
        }

        public static int CAEndOperation(int operation)
        {
            // Operation 0 is the one never begun; ending it is allowed, as the caller's finally does.
            if (operation != 0 && !s_operations.Remove(operation)) return PCCAPIUtils.ECONA_INVALID_HANDLE;
            return 0;
        }

        public static int CADeleteItem(int operation, IntPtr itemId, int flags)
        {
            return s_operations.ContainsKey(operation) ? 0 : PCCAPIUtils.ECONA_INVALID_HANDLE;
        }
    }

    public static class PCCAPIUtils
    {
        public const int ECONA_DEVICE_NOT_FOUND = unchecked((int)0x80100001);
        public const int ECONA_INVALID_HANDLE = unchecked((int)0x80100002);

        public static void ThrowException(int errorCode)
        {
            string text = errorCode == ECONA_DEVICE_NOT_FOUND ? "Device not found" : errorCode == ECONA_INVALID_HANDLE ? "Invalid handle" : "Error";
            throw new Exception(string.Format("{0} (0x{1:X8})", text, errorCode));
        }
    }
}
