using System;
using System.Runtime.InteropServices;


namespace RaldaVel.Class
{
    /// <summary>
    /// Every call after Open takes the handle it returned, so Close must come last. A pointer from
    /// GetHidRawDatasObj stays valid only until GetHidRawDatasObj_Free is called, and each one
    /// needs exactly one Free call.
    /// </summary>
    internal static class PPHidNative
    {


        const string foldername = @"\Module\";
        /// <summary>
        /// The DllImport path must be a compile-time constant, so the library is loaded from this
        /// relative path, beside the executable, on the first call into any of these functions.
        /// </summary>
        const string dllname = @"Module\PPHid.dll";
        //打開 PPHid 資源 避開不確定因素故Ansi
        [DllImport(dllname, CharSet = CharSet.Ansi, EntryPoint="PPOn")]
        public static extern IntPtr Open(uint iVid,uint iPid ,IntPtr hWnd ,int iMsg );
        //關閉 PPHid 資源
        [DllImport(dllname, CharSet = CharSet.Ansi, EntryPoint = "PPCn")]
        public static extern void Close(IntPtr oneOpenH);

        //設定PPHid那邊的Windows消息接收者
        [DllImport(dllname, CharSet = CharSet.Ansi, EntryPoint = "PPSCBM")]
        public static extern void SetCallBackMessage(IntPtr oneOpenH, IntPtr newhWnd, int newiMsg);
        //------------------------------↑共用函數↑-----------------------------------↓Hid解碼功用↓---------------------

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct Data //Hid資料傳送包
        {
            /// <summary>
            /// With sequential layout the fields stay in this order as two 4-byte ints, 8 bytes in
            /// all. Reordering or resizing them changes how the native side reads the packet.
            /// </summary>
            public Int32 SrcLang;
            public Int32 id;
        }

        //以下可忽略，為我用來參考Windows消息傳送的結構
        public struct BREAKPOINT
              {
                  public int id;
              }
        //以下供解析Hid功用↑


        //回取一個結構體指標↓↓
        [DllImport(dllname, CharSet = CharSet.Ansi, EntryPoint = "PPGHRDO")]
        public static extern IntPtr GetHidRawDatasObj(IntPtr oneOpenH);

        //回取HIDDATA長度↓↓
        [DllImport(dllname, CharSet = CharSet.Ansi, EntryPoint = "PPGHRDOL")]
        public static extern int GetHidRawDatasObj_Length(IntPtr oneRawObjP);

        //回取HIDDATA裡面的資料↓↓(長度大小自己控制，但盡量免錯誤請先以GetHidRawDatasObj_Length回取的長度為主
        [DllImport(dllname, CharSet = CharSet.Ansi, EntryPoint = "PPGHRDOD")]
        public static extern int GetHidRawDatasObj_Data(IntPtr oneRawObjP, IntPtr outDataP);

        //釋放PPGHRDO所宣稱的記憶體
        [DllImport(dllname, CharSet = CharSet.Ansi, EntryPoint = "PPGHRDOF")]
        public static extern void GetHidRawDatasObj_Free(IntPtr oneRawObjP);
    }


}
