using System.Windows;
using RaldaVel.Class;

namespace RaldaVel
{
    /// <summary>
    /// App.xaml 的互動邏輯
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Runs the update check at start when the user turned automatic update on.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            DebugWriter.WriteLog("[Application_Startup]Function Begin");
            AppConfig config = (AppConfig)FindResource("AppConfig");
            if (config.AutoUpdate == 1)
            {
                AutoUpdater.Check((int)BindingProperty.CheckUpdate.Always);
            }
            DebugWriter.WriteLog("[Application_Startup]Function End");
        }
    }
}
