using System.Runtime.InteropServices;

namespace RaldaVel.Class
{
    public class GetComputerInfo
    {
        /// <summary>
        /// The DLL path is relative, so the DLL is found in the Module folder beside the executable.
        /// </summary>
        private const string foldername = @"\Module\";

        private const string dllname = @"Module\GetComputerInfo.dll";

        /// <summary>
        /// Each export is marshalled back as a Unicode string.
        /// </summary>
        [DllImport(dllname, CharSet = CharSet.Unicode)]
        public static extern string GetOSVersion();

        [DllImport(dllname, CharSet = CharSet.Unicode)]
        public static extern string GetProcessor();

        [DllImport(dllname, CharSet = CharSet.Unicode)]
        public static extern string GetSystemLanguage();

        [DllImport(dllname, CharSet = CharSet.Unicode)]
        public static extern string GetMemoryLoad();

        [DllImport(dllname, CharSet = CharSet.Unicode)]
        public static extern string GetAvaliableMemory();

        [DllImport(dllname, CharSet = CharSet.Unicode)]
        public static extern string GetTotalMemory();
    }
}
