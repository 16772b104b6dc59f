/*
 * Reads a device's properties through the UPPVkCtlNative handle API and keeps them as strings.
 * GetDeviceInfo opens a handle, copies twelve named tags into the public fields and then releases
 * the handle. GetStringByTagName opens its own handle to read a single tag on demand. The two
 * methods share no handle, so the fields hold whatever the last GetDeviceInfo call read
 * successfully.
 */
using System;
using System.Text;
using System.Windows;

namespace RaldaVel.Class
{
    public class OTIDevInfo
    {
        /// <summary>
        /// Each field is filled from the native tag of the same name and stays "" until a read of
        /// that tag succeeds.
        /// </summary>
        public string m_TargetID = "";
        public string m_USBVid = "";
        public string m_USBVid_String = "";
        public string m_USBPid = "";
        public string m_USBPid_String = "";
        public string m_USBSN = "";
        public string m_ScsiVid_String = "";
        public string m_ScsiPid_String = "";
        public string m_Drive = "";
        public string m_ChipID = "";
        public string m_TSBNumber = "";
        public string m_orgString = "";

        public int GetDeviceInfo()
        {
            IntPtr handle = IntPtr.Zero;
            // One 2048-character buffer is reused for every tag, with 2040 passed as the limit.
            // Each value is copied out with ToString before the next read overwrites the buffer.
            StringBuilder buf = new StringBuilder(2048);
            int ret = 0;
            handle = UPPVkCtlNative.GetDeviceInfo();

            // A zero handle means no device information; every field then keeps its previous value
            // and 0 is returned.
            if (handle != IntPtr.Zero)
            {
                // Only a return of 1 counts as success. On any other value the field is left
                // unchanged, so a value from an earlier call can remain.
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "TargetID", buf, 2040) == 1)
                {
                    m_TargetID = buf.ToString();
                }
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "USBVid", buf, 2040) == 1)
                {
                    m_USBVid = buf.ToString();
                }
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "USBVid_String", buf, 2040) == 1)
                {
                    m_USBVid_String = buf.ToString();
                }
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "USBPid", buf, 2040) == 1)
                {
                    m_USBPid = buf.ToString();
                }
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "USBPid_String", buf, 2040) == 1)
                {
                    m_USBPid_String = buf.ToString();
                }
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "USBSN", buf, 2040) == 1)
                {
                    m_USBSN = buf.ToString();
                }
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "ScsiVid_String", buf, 2040) == 1)
                {
                    m_ScsiVid_String = buf.ToString();
                }
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "ScsiPid_String", buf, 2040) == 1)
                {
                    m_ScsiPid_String = buf.ToString();
                }
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "Drive", buf, 2040) == 1)
                {
                    m_Drive = buf.ToString();
                }
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "ChipID", buf, 2040) == 1)
                {
                    m_ChipID = buf.ToString();
                }
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "TSBNumber", buf, 2040) == 1)
                {
                    m_TSBNumber = buf.ToString();
                }
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, "orgString", buf, 2040) == 1)
                {
                    m_orgString = buf.ToString();
                }

                // Success means only that a handle was obtained, even if some or all of the tag
                // reads failed.
                ret = 1;

                // The handle is released after every read has finished, and only in this branch,
                // where it is non-zero.
                UPPVkCtlNative.ReleaseDeviceInfo(handle);
            }
            return ret;
        }

        /// <summary>
        /// Opens a separate handle for one tag and returns its value, or "" when no handle is
        /// obtained or the read fails. The public fields are not touched.
        /// </summary>
        public string GetStringByTagName(string tagname)
        {
            string ret = "";
            IntPtr handle = IntPtr.Zero;
            StringBuilder buf = new StringBuilder(2048);
            handle = UPPVkCtlNative.GetDeviceInfo();
            if (handle != IntPtr.Zero)
            {
                if (UPPVkCtlNative.GetDeviceInfo_String(handle, tagname, buf, 2040) == 1)
                {
                    ret = buf.ToString();
                }
            }
            UPPVkCtlNative.ReleaseDeviceInfo(handle);

            return ret;
        }


    }
}
