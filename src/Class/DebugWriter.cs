using System.Diagnostics;
using System.IO;

namespace RaldaVel.Class
{
    /// <summary>
    /// Writes the program's log through Trace to one MyTraceListener, registered on first use. The
    /// log file lies beside Setting.ini and starts empty at each run.
    /// </summary>
    public static class DebugWriter
    {
        static DebugWriter()
        {
            string folder = Path.GetDirectoryName(AppConfig.SettingPath);
            Directory.CreateDirectory(folder);
            Trace.Listeners.Add(new MyTraceListener(Path.Combine(folder, "RaldaVel.log")));
        }

        public static void WriteLog(string s)
        {
            Trace.WriteLine(s);
        }
    }
}
