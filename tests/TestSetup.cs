using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RaldaVel.Tests
{
    /// <summary>
    /// Points ApplicationData (XDG_CONFIG_HOME on Linux) into a new temporary folder before any test
    /// runs, so Setting.ini and the log stay out of the user's own folders. The program's paths
    /// join with backslashes, so on Linux its files lie in that folder, beside "config".
    /// </summary>
    static class TestSetup
    {
        static readonly string g_root = Path.Combine(Path.GetTempPath(), "RaldaVel.Tests." + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Setting.ini as PPMLang.SetLang names it.
        /// </summary>
        public static string SettingPath
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Penpower\RaldaVel\Setting.ini"; }
        }

        [ModuleInitializer]
        internal static void Init()
        {
            Directory.CreateDirectory(Path.Combine(g_root, "config"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(g_root, "config"));
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Directory.Delete(g_root, true);
        }
    }
}
