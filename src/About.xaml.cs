/*
 * Implements the About and settings window. On load it sets the language, font, auto-convert and
 * auto-update controls from the shared AppConfig resource, and shows a text summary of the
 * connected phone and this desktop. OK writes the control states back into AppConfig and asks the
 * owning MainWindow to rebuild its language object and refresh its tray, combo box and text width.
 * Cancel and the close button only close the window. The other buttons start the manual, the
 * symbol command list or an error reporting module as separate processes from the start-up folder.
 */
using System;
using System.Collections.Generic;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.Diagnostics;
using System.Threading;
using RaldaVel.Class;

namespace RaldaVel
{
    /// <summary>
    /// About.xaml 的互動邏輯
    /// </summary>
    public partial class About : Window
    {
        /// <summary>
        /// These are resolved once, when the window is constructed. FindResource throws if a key is
        /// absent, so About cannot be built before these resources are registered.
        /// </summary>
        AppConfig g_config = (AppConfig)System.Windows.Application.Current.FindResource("AppConfig");
        PhoneInfo g_phoneinfo = (PhoneInfo)System.Windows.Application.Current.FindResource("PhoneInfo");
        BindingProperty g_BProperty = (BindingProperty)Application.Current.FindResource("BProperty");
        private string szComputerInfo;

        public About()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The controls open on the stored settings, the mirror of OKBtn_Click, so OK with no
            // change stores the same values again.
            CHTBtn.IsChecked = (g_config.UILang == (int)AppConfig.LangID.Chinese_Tradtional);
            CHSBtn.IsChecked = (g_config.UILang == (int)AppConfig.LangID.Chinese_Simple);
            ENGBtn.IsChecked = (g_config.UILang == (int)AppConfig.LangID.English);
            // Only the sizes 14, 18 and 24 map to a button. A stored 16, for example, leaves all
            // three unchecked, and OK then keeps 16 because none of its branches matches.
            SmallFont.IsChecked = (g_config.FontSize == 14);
            MediumFont.IsChecked = (g_config.FontSize == 18);
            BigFont.IsChecked = (g_config.FontSize == 24);
            AutoTranSignalBtn.IsChecked = (g_config.AutoTurnStringToSignal == 1);
            AutoUpdateBtn.IsChecked = (g_config.AutoUpdate == 1);

            INIFile ver = new INIFile(System.Windows.Forms.Application.StartupPath + @"\Version.ini");
            PRODUCTVERSION.Content = "RaldaVel " + ver.Read("Version", "Main");

            // The phone block already ends in a newline, so this extra one leaves a blank line
            // between the phone and desktop blocks.
            szComputerInfo = GetPhoneInfo();
            szComputerInfo += "\n";
            szComputerInfo += GetDestopSystemInfo();
            HDINFO.Text = szComputerInfo;
        }
        private string GetPhoneInfo()
        {
            string strInfo = "";
            strInfo = "[Phone]\n";
            strInfo = strInfo + "[Device]:" + g_phoneinfo.Device + "\n";
            strInfo = strInfo + "[OS]:" + g_phoneinfo.OS + "\n";
            strInfo = strInfo + "[Platform]:" + g_phoneinfo.Platform + "\n";
            strInfo = strInfo + "[AppName]:" + g_phoneinfo.AppName + "\n";
            strInfo = strInfo + "[AppVerison]:" + g_phoneinfo.AppVerison + "\n";
            strInfo = strInfo + "[Protocol Version]:" + g_phoneinfo.ProtocolVersion_Phone + "\n";
            
            return strInfo;
        }

        private string GetDestopSystemInfo()
        {
            string strInfo = "";
            strInfo += "[Desktop]\n";
            strInfo = strInfo + "[OS]:" + GetComputerInfo.GetOSVersion() + "\n";
            strInfo = strInfo + "[OS Language]:" + GetComputerInfo.GetSystemLanguage() + "\n";
            strInfo = strInfo + "[CPU]:" + GetComputerInfo.GetProcessor() + "\n";
            strInfo = strInfo + "[Memory Load]:" + GetComputerInfo.GetMemoryLoad() + "\n";
            strInfo = strInfo + "[Memory Available]:" + GetComputerInfo.GetAvaliableMemory() + "\n";
            strInfo = strInfo + "[Memory Total]:" + GetComputerInfo.GetTotalMemory() + "\n";
            // Width and height come from the virtual screen, which spans all monitors, while the
            // origin is written as a fixed 0, 0. This last line has no trailing newline.
            strInfo = strInfo + "[Monitor]:0, 0, " + System.Windows.Forms.SystemInformation.VirtualScreen.Width.ToString() + ", " + System.Windows.Forms.SystemInformation.VirtualScreen.Height.ToString();
           
            return strInfo;
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Starting a process with the URL lets the system open it in its default handler.
            // Marking the event handled keeps the hyperlink from navigating by itself.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        private string GetProcessorInfo()
        {
            string result = null;

            return result;
        }

        private void RegisterBtn_Click(object sender, RoutedEventArgs e)
        {
            // Owner must be a MainWindow. A null owner throws NullReferenceException and any other
            // window type throws InvalidCastException.
            MainWindow win = (MainWindow)this.Owner;
            win.ShowRegisterWindow();
        }

        private void ErrorReportingBtn_Click(object sender, RoutedEventArgs e)
        {
            OTIDevInfo otiDevInfo = (OTIDevInfo)System.Windows.Application.Current.FindResource("OTIDevInfo");

            INIFile ver = new INIFile(System.Windows.Forms.Application.StartupPath + @"\Version.ini");
            // Line breaks are written as the two characters backslash and n, not as newline
            // characters, so the whole report stays inside one command-line argument.
            string szInfo = "--------------- SOFTWARE BOUND ---------------\\n";
            szInfo = szInfo + "Production Info:RaldaVel " + ver.Read("Version", "Main") + "\\n";
            szInfo = szInfo + "Software bound hardware ID: PID=" + otiDevInfo.m_USBPid + ", VID=" + otiDevInfo.m_USBVid + "\\n";
            szInfo = szInfo + "--------------- PHONE INFORMATION ---------------\\n";
            szInfo = szInfo + "[Phone]\\n";
            szInfo = szInfo + "[Device]:" + g_phoneinfo.Device + "\\n";
            szInfo = szInfo + "[OS]:" + g_phoneinfo.OS + "\\n";
            szInfo = szInfo + "[Platform]:" + g_phoneinfo.Platform + "\\n";
            szInfo = szInfo + "[AppName]:" + g_phoneinfo.AppName + "\\n";
            szInfo = szInfo + "[AppVerison]:" + g_phoneinfo.AppVerison + "\\n";
            szInfo = szInfo + "[ProtocolVersion]:" + g_phoneinfo.ProtocolVersion_Phone + "\\n";
            szInfo = szInfo + "\\n";

            string szCommand = "";

            szCommand = "-softwareInfo" + "\"" + szInfo;
            ProcessStartInfo si = new ProcessStartInfo(System.Windows.Forms.Application.StartupPath + @"\Module\PPErrorReport.exe", szCommand);
            Process.Start(si);
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // OK, Cancel and the title-bar button all close the window, so the dialog result is
            // true in every case and the caller cannot tell them apart by it. Setting DialogResult
            // is valid only when the window was opened with ShowDialog.
            this.DialogResult = true;
        }

        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {   
            
            // IsChecked is nullable, so comparing with true treats both false and null as
            // unchecked, and 0 is stored.
            if (AutoTranSignalBtn.IsChecked == true)
            {
                g_config.AutoTurnStringToSignal = 1;
            }
            else
            {
                g_config.AutoTurnStringToSignal = 0;
            }

            //multi language
            if (CHTBtn.IsChecked == true)
            {
                g_config.UILang = (int)AppConfig.LangID.Chinese_Tradtional;
            }
            else if (CHSBtn.IsChecked == true)
            {
                g_config.UILang = (int)AppConfig.LangID.Chinese_Simple;
            }
            else if (ENGBtn.IsChecked == true)
            {
                g_config.UILang = (int)AppConfig.LangID.English;
            }

            // Each radio group uses else-if, so if no button in a group is checked, the stored
            // value for that group is left unchanged.
            if (SmallFont.IsChecked == true)
            {
                g_config.FontSize = 14;
            }
            else if (MediumFont.IsChecked == true)
            {
                g_config.FontSize = 18;
            }
            else if (BigFont.IsChecked == true)
            {
                g_config.FontSize = 24;
            }

            if (AutoUpdateBtn.IsChecked == true)
            {
                g_config.AutoUpdate = 1;
            }
            else
            {
                g_config.AutoUpdate = 0;
            }

            // This runs only after every setting above has been written. The owner's new PPMLang,
            // tray icon, translate combo box and text width are therefore rebuilt while UILang and
            // FontSize already hold the chosen values.
            MainWindow win = (MainWindow)this.Owner;

            win.g_mLang = new PPMLang();
            win.g_mLang.SetLang();

            win.UpdateTrayIconLang();

            win.CreateTranslateLangComboBox( );
            win.UpdateSrcLangTextWidthChangeUILang();

            this.Close();
        }

        private void CANCELBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            string szManualFile = "";
            // Any value other than the two Chinese languages falls through to the English manual.
            // For Chinese_Simple the path becomes StartupPath\Manual\Manual_CHS.url.
            switch (g_config.UILang)
            {
                case (int)AppConfig.LangID.Chinese_Tradtional:
                    szManualFile = "Manual_CHT.url";
                    break;
                case (int)AppConfig.LangID.Chinese_Simple:
                    szManualFile = "Manual_CHS.url";
                    break;
                default:
                    szManualFile = "Manual_ENG.url";
                    break;
            }

            try
            {
                ProcessStartInfo si = new ProcessStartInfo(System.Windows.Forms.Application.StartupPath + @"\Manual\" + szManualFile);
                Process.Start(si);
            }
            catch (Exception )
            {
                // A failed start, such as a missing .url file, is only logged, and the user sees
                // no message.
                DebugWriter.WriteLog("Process.Start(Manual) failed");
            }
        }

        //ShowSymbolCommandListBtn
        private void ShowSymbolCommandListBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The same list file is used for every UI language, unlike the manual.
                ProcessStartInfo si = new ProcessStartInfo(System.Windows.Forms.Application.StartupPath + @"\Manual\List.url");
                Process.Start(si);
            }
            catch (Exception )
            {
                DebugWriter.WriteLog("Process.Start(SymbolCommandList) failed");
            }
        }
    }
}
