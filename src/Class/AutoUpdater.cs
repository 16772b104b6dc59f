/*
 * Launches the external updater PPupdwz.exe from the Module folder under the startup path, passing
 * the UI language and, for scheduled checks, a delay in days. CheckNow starts it at once with only
 * the language argument, while Check first maps the configured check frequency to a day count.
 * Both read the language from the application's AppConfig resource through GetLangParam.
 */
using System.Windows;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;

namespace RaldaVel.Class
{
    class AutoUpdater
    {
        private static AppConfig g_config = (AppConfig)App.Current.FindResource("AppConfig");

        /// <summary>
        /// Maps UILang to a locale code: English gives "-lang0409", and an unmatched value leaves
        /// the code empty so only "-lang" is returned.
        /// </summary>
        private static string GetLangParam()
        {
            string lang_code = "";
            switch (g_config.UILang)
            {
                case (int)AppConfig.LangID.Chinese_Tradtional:
                    lang_code = "0404";   //zh-Hant
                    break;
                case (int)AppConfig.LangID.Chinese_Simple:
                    lang_code = "0804";   //zh-Hans
                    break;
                case (int)AppConfig.LangID.English:
                    lang_code = "0409";   //en-US
                    break;
            }
            return "-lang" + lang_code;
        }

        public static void CheckNow()
        {
            Process p = new Process();
            p.StartInfo.WorkingDirectory = System.Windows.Forms.Application.StartupPath + "\\Module";
            p.StartInfo.FileName = "PPupdwz.exe";
            p.StartInfo.Arguments = "";
            p.StartInfo.Arguments += GetLangParam();
            p.Start();
        }

        public static void Check(int CheckFrequence)
        {
            // An unmatched frequency keeps 0 days; for example, EveryWeek with English builds the
            // arguments "-lang0409 -delayDay7".
            int delayday = 0;
            switch (CheckFrequence)
            {
                case (int)BindingProperty.CheckUpdate.Always:
                    delayday = 1;
                    break;
                case (int)BindingProperty.CheckUpdate.EveryWeek:
                    delayday = 7;
                    break;
                case (int)BindingProperty.CheckUpdate.Every2Week:
                    delayday = 14;
                    break;
                case (int)BindingProperty.CheckUpdate.EveryMonth:
                    delayday = 30;
                    break;
            }

            
            
            Process p = new Process();
            p.StartInfo.WorkingDirectory = System.Windows.Forms.Application.StartupPath + "\\Module";
            p.StartInfo.FileName = "PPupdwz.exe";
            p.StartInfo.Arguments = "";
            p.StartInfo.Arguments += GetLangParam() + " ";
            p.StartInfo.Arguments += "-delayDay" + delayday;
            // A start failure, such as a missing executable, is ignored here, whereas CheckNow
            // lets it reach its caller.
            try
            {
                p.Start();
            }
            catch (Win32Exception)
            {
                
            }
        }
    }
}
