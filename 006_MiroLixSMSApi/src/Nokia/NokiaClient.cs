/*
 * Connects to a Nokia phone over the PC connectivity libraries and sends a text message through
 * it. A device-manager handle is opened lazily and kept in a field, and PhoneConnect uses it to
 * read and cache the serial number of the first attached phone. SendMessage then brings up the
 * content-access API, opens the phone's messaging service by that serial, and writes one message
 * item inside a begin/commit/end operation. It releases each native resource in nested finally
 * blocks, in the reverse order of acquisition. Dispose, or any failure while connecting, closes
 * the device manager and clears the cached serial.
 */
using System;
using NokiaAPI;

namespace MiroLix.SMSApi.Nokia
{
    public class NokiaClient : IDisposable
    {
        /// <summary>
        /// Zero means no device manager is open; every public path checks this before making
        /// device-manager calls.
        /// </summary>
        int m_deviceManagerHandle = 0;
        /// <summary>
        /// Null until PhoneConnect finds a device; cleared again whenever the device manager is
        /// torn down.
        /// </summary>
        string m_deviceSerialNumber = null;
        
        /// <summary>
        /// Returns true when at least one phone is attached, caching the serial of the first one,
        /// and false when the device count is zero.
        /// </summary>
        public bool PhoneConnect()
        {
			try
			{
                // Reuses an existing handle and only initializes when the field is still zero.
                if (m_deviceManagerHandle != 0 || initializeDeviceManagement())
				{
					int iCount = 0;

					int dwRet = CONADeviceManagement.CONAGetDeviceCount(this.m_deviceManagerHandle, ref iCount);

					if (dwRet != 0)
					{
						PCCAPIUtils.ThrowException((int)dwRet);
					}

					if (dwRet == 0 && iCount > 0)
					{
						CONADefinitions.CONAPI_DEVICE[] DevicesInfo = null;

						DevicesInfo = new CONADefinitions.CONAPI_DEVICE[iCount];

						// The native call fills a caller-owned buffer, so it is sized as count
						// times the struct size, e.g. 3 devices need three struct lengths.
						IntPtr pCONAPIDevices = System.Runtime.InteropServices.Marshal.AllocHGlobal((int)iCount * System.Runtime.InteropServices.Marshal.SizeOf(typeof(CONADefinitions.CONAPI_DEVICE)));

                        // iCount is passed by reference, so the library may update it to the
                        // number of records it actually wrote.
                        dwRet = CONADeviceManagement.CONAGetDevices(this.m_deviceManagerHandle, ref iCount, pCONAPIDevices);
						if (dwRet != 0)
						{
							PCCAPIUtils.ThrowException((int)dwRet);
						}
						else
						{
							// Only the record at offset zero is read, so with several phones
							// attached the first one reported is used.
							Int32 index = 0;

							Int64 pCONAPIDevicesTemp = pCONAPIDevices.ToInt64() + (index * System.Runtime.InteropServices.Marshal.SizeOf(typeof(CONADefinitions.CONAPI_DEVICE)));

							IntPtr pCONAPIDevicesTempPtr = new System.IntPtr(pCONAPIDevicesTemp);
							DevicesInfo[index] = (CONADefinitions.CONAPI_DEVICE)System.Runtime.InteropServices.Marshal.PtrToStructure(pCONAPIDevicesTempPtr, typeof(CONADefinitions.CONAPI_DEVICE));

							m_deviceSerialNumber = DevicesInfo[index].pstrSerialNumber;

							// Lets the library release what it allocated inside the records before
							// the buffer itself is freed below.
							CONADeviceManagement.CONAFreeDeviceStructure((int)iCount, pCONAPIDevices);
						}

						System.Runtime.InteropServices.Marshal.FreeHGlobal(pCONAPIDevices);

						return true;
					}
					else
					{
						return false;
					}
				}
			}
			catch
			{
				// Drops the handle and cached serial so the next call starts from a fresh
				// initialization, then rethrows the original exception.
				uninitializeDeviceManagement();
				throw;
			}
            return false;
        }

        public bool SendMessage(string recipient, string message)
        {
            // Makes sure a device manager exists, since finding the phone needs it.
            if (m_deviceManagerHandle == 0 && !initializeDeviceManagement())
            {
                return false;
            }
            // A missing serial triggers a connect attempt; its return value is not checked here.
            if (string.IsNullOrEmpty(m_deviceSerialNumber))
            {
                this.PhoneConnect();
            }

            int smsServiceHandle = 0;
            // The content-access API is initialized for this send and terminated in the outermost
            // finally, whatever happens inside.
            int dwRet = DAContentAccess.CAAPI_Initialize(0x1E, 0);

            try
            {
                smsServiceHandle = this.openSmsService(this.m_deviceSerialNumber);

                try
                {
                    DAContentAccessDefinitions.CA_FOLDER_INFO sFolderInfo = new DAContentAccessDefinitions.CA_FOLDER_INFO();
                    sFolderInfo.iSize = System.Runtime.InteropServices.Marshal.SizeOf(sFolderInfo);

                    IntPtr sFolderInfoStructPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(DAContentAccessDefinitions.CA_FOLDER_INFO)));

                    System.Runtime.InteropServices.Marshal.StructureToPtr(sFolderInfo, sFolderInfoStructPtr, false);

                    dwRet = DAContentAccess.CAGetFolderInfo(smsServiceHandle, sFolderInfoStructPtr);

                    int operationHandle = 0;
                    try
                    {
                        // All item writes belong to this operation handle, which must be ended in
                        // the finally below even when writing fails.
                        dwRet = DAContentAccess.CABeginOperation(smsServiceHandle, 0, ref operationHandle);

                        if (dwRet != 0)
                        {
                            PCCAPIUtils.ThrowException((int)dwRet);
                        }

                        DAContentAccessDefinitions.CA_ITEM_ID itemID = new DAContentAccessDefinitions.CA_ITEM_ID();
                        itemID.iSize = System.Runtime.InteropServices.Marshal.SizeOf(itemID);
                        // The folder and message field values are passed as given by the device
                        // library's conventions.
                        itemID.iFolderId = 2;
                        itemID.iStatus = 0;
                        itemID.iTemporaryID = 0;
                        itemID.iUidLen = 0;
                        itemID.pbUid = IntPtr.Zero;

                        IntPtr itemIDHandle = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(DAContentAccessDefinitions.CA_ITEM_ID)));

                        System.Runtime.InteropServices.Marshal.StructureToPtr(itemID, itemIDHandle, true);

                        CADataDefinitions.CA_DATA_MSG smsMessage = new CADataDefinitions.CA_DATA_MSG();

                        smsMessage.iSize = System.Runtime.InteropServices.Marshal.SizeOf(smsMessage);
                        CADataDefinitions.CA_SET_DATA_FORMAT(ref smsMessage.iInfoField, 1);
                        CADataDefinitions.CA_SET_DATA_CODING(ref smsMessage.iInfoField, 64);
                        CADataDefinitions.CA_SET_MESSAGE_STATUS(ref smsMessage.iInfoField, 6);
                        CADataDefinitions.CA_SET_MESSAGE_TYPE(ref smsMessage.iInfoField, 3);
                        smsMessage.bAddressCount = 1;
                        smsMessage.pAddress = this.addRecipientPhoneNumber(recipient);
                        // StringToCoTaskMemUni produces UTF-16, two bytes per character, so
                        // "Hello" gives a length of 10.
                        smsMessage.iDataLength = 2 * message.Length;
                        // This buffer, the address block and both marshalled structs are freed
                        // right after the write, before its result is checked.
                        smsMessage.pbData = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(message);
                        this.createTimestamp(ref smsMessage.messageDate);

                        IntPtr pSMSMsg = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(CADataDefinitions.CA_DATA_MSG)));

                        System.Runtime.InteropServices.Marshal.StructureToPtr(smsMessage, pSMSMsg, true);

                        dwRet = DAContentAccess.CAWriteItem(operationHandle, itemIDHandle, 0, 1, pSMSMsg);

                        System.Runtime.InteropServices.Marshal.FreeHGlobal(pSMSMsg);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(itemIDHandle);
                        System.Runtime.InteropServices.Marshal.FreeCoTaskMem(smsMessage.pbData);
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(smsMessage.pAddress);
                        if (dwRet != 0)
                        {
                            PCCAPIUtils.ThrowException((int)dwRet);
                        }

                        // The written item is committed before the operation is ended in the
                        // finally.
                        dwRet = DAContentAccess.CACommitOperations(operationHandle, IntPtr.Zero);
                        if (dwRet != 0)
                        {
                            PCCAPIUtils.ThrowException((int)dwRet);
                        }

                    }
                    finally
                    {
                        dwRet = DAContentAccess.CAEndOperation(operationHandle);
                        if (dwRet != 0)
                        {
                            PCCAPIUtils.ThrowException((int)dwRet);
                        }
                    }
                }
                finally
                {
                    // Closed before the API is terminated, matching the order in which they were
                    // opened.
                    this.closeSmsService(smsServiceHandle);
                }
            }
            finally
            {
                DAContentAccess.CAAPI_Terminate(0);
            }
            // Reached only when no native call has raised an exception.
            return true;
        }




        public void Dispose()
        {
            uninitializeDeviceManagement();
        }

        /// <summary>
        /// Swallows any error from the native close calls, so the fields are always reset and
        /// Dispose never throws from here.
        /// </summary>
        void uninitializeDeviceManagement()
        {
            try
            {
                if (m_deviceManagerHandle != 0)
                {
                    CONADeviceManagement.CONACloseDM(m_deviceManagerHandle);
                    CONADeviceManagement.DMAPI_Terminate(0);
                    DAContentAccess.CAAPI_Terminate(0);
                }
            }
            catch { }
            m_deviceManagerHandle = 0;
            this.m_deviceSerialNumber = null;
        }

        /// <summary>
        /// Tears down any previous state first, so calling it again never leaves a second open
        /// handle behind.
        /// </summary>
        bool initializeDeviceManagement()
        {
            uninitializeDeviceManagement();


            int dwRet = CONADeviceManagement.DMAPI_Initialize(0x20, 0);

            dwRet = DAContentAccess.CAAPI_Initialize(0x1E, 0);

            // Only the result of opening the device manager is checked; a nonzero code goes to
            // PCCAPIUtils.ThrowException.
            dwRet = CONADeviceManagement.CONAOpenDM(ref this.m_deviceManagerHandle);
            if (dwRet != 0)
            {
                PCCAPIUtils.ThrowException((int)dwRet);
            }

            return true;
        }

        /// <summary>
        /// Opens the messaging service of the phone identified by its serial and returns the handle
        /// that closeSmsService must later release.
        /// </summary>
        private int openSmsService(string deviceSerialNumber)
        {
            int smsServiceHandle = 0;
            IntPtr pDeviceSerialNumber = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(deviceSerialNumber);
            try
            {
                int nCADataService = 1;
                int dwRet = DAContentAccess.DAOpenCA(pDeviceSerialNumber, ref nCADataService, 4, ref smsServiceHandle);

                if (dwRet != 0)
                {
                    PCCAPIUtils.ThrowException((int)dwRet);
                }

            }
            finally
            {
                // The unmanaged copy of the serial is freed whether or not the open succeeded.
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pDeviceSerialNumber);
            }

            return smsServiceHandle;
        }

        private void closeSmsService(int smsServiceHandle)
        {
            int dwRet = DAContentAccess.DACloseCA(smsServiceHandle);
            if (dwRet != 0)
            {
                PCCAPIUtils.ThrowException((int)dwRet);
            }
        }

        /// <summary>
        /// Returns an unmanaged HGlobal block holding one address record; the caller owns it and
        /// SendMessage frees it with FreeHGlobal.
        /// </summary>
        private IntPtr addRecipientPhoneNumber(string strNumber)
        {
            CADataDefinitions.CA_DATA_ADDRESS phoneNumber = new CADataDefinitions.CA_DATA_ADDRESS();
            phoneNumber.iSize = System.Runtime.InteropServices.Marshal.SizeOf(phoneNumber);
            phoneNumber.iAddressInfo = 2;
            phoneNumber.pstrAddress = strNumber;

            IntPtr phonenumHandle = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(phoneNumber));
            System.Runtime.InteropServices.Marshal.StructureToPtr(phoneNumber, phonenumHandle, false);
            return phonenumHandle;
        }

        /// <summary>
        /// Fills the message date from local time; Convert.ToUInt16 is checked, but any year up to
        /// 9999 fits, and the month, day and time parts all fit in a byte.
        /// </summary>
        private void createTimestamp(ref CADataDefinitions.CA_DATA_DATE pimDate)
        {
            DateTime nowTime = DateTime.Now;

            pimDate.iSize = System.Runtime.InteropServices.Marshal.SizeOf(pimDate);
            pimDate.wYear = Convert.ToUInt16(nowTime.Year);
            pimDate.bMonth = (byte)nowTime.Month;
            pimDate.bDay = (byte)nowTime.Day;
            pimDate.bHour = (byte)nowTime.Hour;
            pimDate.bMinute = (byte)nowTime.Minute;
            pimDate.bSecond = (byte)nowTime.Second;
        }

        /// <summary>
        /// Reads the index-th record from a packed native array, e.g. index 2 is read at the base
        /// address plus twice the struct size.
        /// </summary>
        private DAContentAccessDefinitions.CA_ITEM_ID getMessageFromBuffer(int index, IntPtr pUIds)
        {
            Int64 lSelectedItem = pUIds.ToInt64() + (index * System.Runtime.InteropServices.Marshal.SizeOf(typeof(DAContentAccessDefinitions.CA_ITEM_ID)));
            IntPtr pSelectedItem = new System.IntPtr(lSelectedItem);
            object PPCSm = System.Runtime.InteropServices.Marshal.PtrToStructure(pSelectedItem, typeof(DAContentAccessDefinitions.CA_ITEM_ID));
            return (DAContentAccessDefinitions.CA_ITEM_ID)PPCSm;
        }

        /// <summary>
        /// Copies the item ID into unmanaged memory and deletes that item within the given
        /// operation, passing any nonzero result to PCCAPIUtils.ThrowException.
        /// </summary>
        private void deleteMessage(int operationHandle, DAContentAccessDefinitions.CA_ITEM_ID objItem)
        {
            IntPtr pMsgID = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(objItem));
            System.Runtime.InteropServices.Marshal.StructureToPtr(objItem, pMsgID, true);
            int dwRet = DAContentAccess.CADeleteItem(operationHandle, pMsgID, 0);
            if (dwRet != 0)
            {
                PCCAPIUtils.ThrowException((int)dwRet);
            }

        }

    }
}
