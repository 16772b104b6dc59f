/*
 * Static P/Invoke bindings to a native virtual keyboard and screen library in Module\PPVkCtl.dll,
 * each method mapped to a short exported entry point name. StartMonitor takes a window handle and
 * a message number. GetDeviceInfo returns an IntPtr of the kind that GetDeviceInfo_String and
 * ReleaseDeviceInfo take. The message codes 1 to 4 distinguish unplug, successful plug, failed
 * plug and unknown error.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;

namespace RaldaVel.Class
{
    internal static class UPPVkCtlNative
    {
        #region const

        const string foldername = "\\Module\\";
        /// <summary>
        /// Every entry point binds to this library. With CharSet.Unicode, strings marshal as
        /// UTF-16, and GetDeviceInfo_String fills retBuffer in place, so its capacity must be at
        /// least iBufLen characters.
        /// </summary>
        const string dllname = "Module\\PPVkCtl.dll";


        //Messages
        public static int DEFINE_MSG_DEVICE_UNPLUG = 1;    //(1) 虛擬鍵盤/螢幕 (unplug)
        /// <summary>
        /// These codes are static fields rather than constants, so they can be reassigned at run
        /// time and cannot serve as case labels in a switch.
        /// </summary>
        public static int DEFINE_MSG_DEVICE_PLUG_OK = 2;   //(2) 虛擬鍵盤/螢幕 (plug) 成功
        public static int DEFINE_MSG_DEVICE_PLUG_ERR = 3;  //(3) 虛擬鍵盤/螢幕 (plug) 失敗
        public static int DEFINE_MSG_DEVICE_UNKNOW_ERR = 4;//(4) 虛擬鍵盤/螢幕 (plug) 不明原因錯誤
        #endregion

        /// <summary>
        /// PPI虛擬鍵盤初始化
        /// </summary>
        [DllImport(dllname, EntryPoint = "PPI", CharSet = CharSet.Unicode)]
        public static extern int Init();

        /// <summary>
        /// Uninitialize虛擬鍵盤
        /// </summary>
        [DllImport(dllname, EntryPoint = "PPUI", CharSet = CharSet.Unicode)]
        public static extern void UnInit();
        
        /// <summary>
        /// 啟動監控服務
        /// </summary>
        [DllImport(dllname, EntryPoint = "PPSM", CharSet = CharSet.Unicode)]
        public static extern int StartMonitor(IntPtr hWnd, uint iMessage);

        /// <summary>
        /// 啟動監控服務時，是否要播放警報聲
        /// </summary>
        [DllImport(dllname, EntryPoint = "PPES", CharSet = CharSet.Unicode)]
        public static extern int EnableSound(int iEnable);

        /// <summary>
        /// 取得點陣式虛擬裝置
        /// </summary>
        [DllImport(dllname, EntryPoint = "PPGDI", CharSet = CharSet.Unicode)]
        public static extern IntPtr GetDeviceInfo();

        /// <summary>
        /// 取得虛擬裝置的「文字描述」
        /// </summary>
        [DllImport(dllname, EntryPoint = "PPGDIS", CharSet = CharSet.Unicode)]
        public static extern int GetDeviceInfo_String(IntPtr infoObjP,
            string typeString,
            StringBuilder retBuffer,
            int iBufLen);

        /// <summary>
        /// 釋放由PPGetXXXX()傳出來的虛擬裝置
        /// </summary>
        [DllImport(dllname, EntryPoint = "PPRDI", CharSet = CharSet.Unicode)]
        public static extern void ReleaseDeviceInfo(IntPtr InfoP);
    }
}
