using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Media;
using RaldaVel.Class;
using RaldaVel.UIStyle;

namespace RaldaVel
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {
        AppConfig g_config = (AppConfig)Application.Current.FindResource("AppConfig");
        BindingProperty g_BProperty = (BindingProperty)Application.Current.FindResource("BProperty");
        OTIDevInfo g_otiDevInfo = (OTIDevInfo)Application.Current.FindResource("OTIDevInfo");

        const int WM_APP = 0x8000;
        /// <summary>
        /// The device monitor's message; its wParam is one of UPPVkCtlNative.DEFINE_MSG_DEVICE_*.
        /// </summary>
        const int WM_DEVICE_MONITOR = WM_APP + 1;
        /// <summary>
        /// PPHid's message: raw data objects wait to be taken.
        /// </summary>
        const int WM_HID_DATA = WM_APP + 2;

        IntPtr g_hWnd;
        /// <summary>
        /// PPHid's handle while the device is open, else zero.
        /// </summary>
        IntPtr g_hidHandle = IntPtr.Zero;

        /// <summary>
        /// The UI texts; About replaces it after the interface language changes.
        /// </summary>
        public PPMLang g_mLang;

        System.Windows.Forms.NotifyIcon g_trayIcon;

        /// <summary>
        /// The language the device last reported, or null while none is known.
        /// </summary>
        PPMLang.SrcLangString? g_srcLang;

        /// <summary>
        /// The working mode, a ViaConfigFile.LanguageType value; the background image follows it.
        /// </summary>
        public static readonly DependencyProperty LanguageModeProperty = DependencyProperty.Register("LanguageMode", typeof(int), typeof(MainWindow),
            new PropertyMetadata((int)ViaConfigFile.LanguageType.VoiceInput));

        public int LanguageMode
        {
            get { return (int)GetValue(LanguageModeProperty); }
            set { SetValue(LanguageModeProperty, value); }
        }

        public MainWindow()
        {
            DebugWriter.WriteLog("[MainWindow]Function Begin");
            g_mLang = new PPMLang();
            g_mLang.SetLang();

            InitializeComponent();
            InputText.FontSize = g_config.FontSize;
            InputModeBtn.IsChecked = true;

            g_trayIcon = new System.Windows.Forms.NotifyIcon();
            g_trayIcon.Icon = SystemIcons.Application;
            g_trayIcon.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            g_trayIcon.ContextMenuStrip.Items.Add("", null, TrayIconRestore_Click);
            g_trayIcon.ContextMenuStrip.Items.Add("", null, TrayIconExit_Click);
            g_trayIcon.Visible = true;
            UpdateTrayIconLang();

            CreateTranslateLangComboBox();
            UpdateSrcLangTextWidthChangeUILang();
            DebugWriter.WriteLog("[MainWindow]Function End");
        }

        /// <summary>
        /// Voice input or translation; the From/To bar shows in translation only.
        /// </summary>
        private void ModeBtn_Checked(object sender, RoutedEventArgs e)
        {
            if (sender == TranModeBtn)
            {
                LanguageMode = (int)ViaConfigFile.LanguageType.Translation;
                FromToBar.Visibility = Visibility.Visible;
            }
            else
            {
                LanguageMode = (int)ViaConfigFile.LanguageType.VoiceInput;
                FromToBar.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Sets the tray icon's tip and menu items in the current UI language.
        /// </summary>
        public void UpdateTrayIconLang()
        {
            g_trayIcon.Text = g_BProperty.TrayIcon_Text;
            g_trayIcon.ContextMenuStrip.Items[0].Text = g_BProperty.TrayIcon_Restore_Text;
            g_trayIcon.ContextMenuStrip.Items[1].Text = g_BProperty.TrayIcon_Exit_Text;
        }

        /// <summary>
        /// Fills the target list with every translation language in the UI language and selects the
        /// stored target.
        /// </summary>
        public void CreateTranslateLangComboBox()
        {
            DebugWriter.WriteLog("[CreateTranslateLangComboBox]Function Begin");
            int nTranLangID = g_config.TranLangID;
            TranLangComboBox.Items.Clear();
            foreach (PPMLang.TranLangString lang in Enum.GetValues(typeof(PPMLang.TranLangString)))
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Content = g_mLang.GetTranLangString(lang);
                item.Tag = lang;
                TranLangComboBox.Items.Add(item);
                if ((int)lang == nTranLangID)
                {
                    TranLangComboBox.SelectedItem = item;
                }
            }
            DebugWriter.WriteLog("[CreateTranslateLangComboBox]Function End");
        }

        private void TranLangComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxItem item = (ComboBoxItem)TranLangComboBox.SelectedItem;
            if (item != null)
            {
                g_config.TranLangID = (int)(PPMLang.TranLangString)item.Tag;
            }
        }

        /// <summary>
        /// Shows the source language's name in the UI language and sizes its text to fit.
        /// </summary>
        public void UpdateSrcLangTextWidthChangeUILang()
        {
            string text = "";
            if (g_srcLang.HasValue)
            {
                text = g_mLang.GetSrcLangString(g_srcLang.Value);
            }
            g_BProperty.SrcLang_Text = text;

            FormattedText formatted = new FormattedText(text, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight,
                new Typeface(SrcLangText.FontFamily, SrcLangText.FontStyle, SrcLangText.FontWeight, SrcLangText.FontStretch),
                SrcLangText.FontSize, System.Windows.Media.Brushes.Black, VisualTreeHelper.GetDpi(this).PixelsPerDip);
            SrcLangText.Width = formatted.WidthIncludingTrailingWhitespace;
        }

        /// <summary>
        /// There is no register window in the program: the vendor's site takes the registration.
        /// </summary>
        public void ShowRegisterWindow()
        {
            Process.Start(new ProcessStartInfo("http://www.vendor.example/"));
        }

        private void AboutBtn_Click(object sender, RoutedEventArgs e)
        {
            About about = new About();
            about.Owner = this;
            about.ShowDialog();
            InputText.FontSize = g_config.FontSize;
        }

        /// <summary>
        /// Puts the clicked symbol into the text at the caret.
        /// </summary>
        private void SignalButtonList_ButtonClick(object sender, RoutedEventArgs e)
        {
            SignalButtonList.SignalButtonEventArgs args = (SignalButtonList.SignalButtonEventArgs)e;
            int caret = InputText.CaretIndex;
            InputText.Text = InputText.Text.Insert(caret, args.btnContent);
            InputText.CaretIndex = caret + args.btnContent.Length;
            InputText.Focus();
        }

        /// <summary>
        /// A minimized window leaves the taskbar and stays in the tray.
        /// </summary>
        private void Window_StateChanged(object sender, EventArgs e)
        {
            if (WindowState == WindowState.Minimized)
            {
                Hide();
            }
        }

        private void TrayIconRestore_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = WindowState.Normal;
            Activate();
        }

        private void TrayIconExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts speech and the device monitor, and reads the device that is already plugged in.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            DebugWriter.WriteLog("[Window_Loaded]Function Begin");
            g_hWnd = new WindowInteropHelper(this).Handle;
            HwndSource.FromHwnd(g_hWnd).AddHook(WndProc);

            PPOnlineTTS.PPOnlineTTS_Initialize(PPOnlineTTS.SpeakCb);
            UPPVkCtlNative.Init();
            UPPVkCtlNative.StartMonitor(g_hWnd, WM_DEVICE_MONITOR);
            if (g_otiDevInfo.GetDeviceInfo() == 0)
            {
                new ShowUpdateMessage(g_BProperty.CheckDevice_String, false) { Owner = this }.Show();
            }
            DebugWriter.WriteLog("[Window_Loaded]Function End");
        }

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_DEVICE_MONITOR)
            {
                OnDeviceEvent(wParam.ToInt32());
                handled = true;
            }
            else if (msg == WM_HID_DATA)
            {
                ReadHidData();
                handled = true;
            }
            return IntPtr.Zero;
        }

        private void OnDeviceEvent(int iEvent)
        {
            DebugWriter.WriteLog("[OnDeviceEvent]Function Begin (event:" + iEvent + ")");
            if (iEvent == UPPVkCtlNative.DEFINE_MSG_DEVICE_PLUG_OK)
            {
                ConnectStatusText.SetBinding(TextBlock.TextProperty, new Binding("Connected_Text") { Source = g_BProperty });
                g_otiDevInfo.GetDeviceInfo();
                CloseHid();
                g_hidHandle = PPHidNative.Open(Convert.ToUInt32(g_otiDevInfo.m_USBVid, 16), Convert.ToUInt32(g_otiDevInfo.m_USBPid, 16), g_hWnd, WM_HID_DATA);
                new VKMesssageBox() { Owner = this }.Show();
                if (g_config.TipWindowDontAsk != 1)
                {
                    new TipWindow() { Owner = this }.Show();
                }
            }
            else if (iEvent == UPPVkCtlNative.DEFINE_MSG_DEVICE_UNPLUG)
            {
                ConnectStatusText.SetBinding(TextBlock.TextProperty, new Binding("Disconnect_Text") { Source = g_BProperty });
                CloseHid();
            }
            else if (iEvent == UPPVkCtlNative.DEFINE_MSG_DEVICE_PLUG_ERR || iEvent == UPPVkCtlNative.DEFINE_MSG_DEVICE_UNKNOW_ERR)
            {
                new ShowUpdateMessage(g_BProperty.AskUsertoUpdate_Text, true) { Owner = this }.Show();
            }
            DebugWriter.WriteLog("[OnDeviceEvent]Function End");
        }

        /// <summary>
        /// Takes every raw data object PPHid holds, each freed once; a packet's SrcLang becomes the
        /// current source language.
        /// </summary>
        private void ReadHidData()
        {
            IntPtr rawObj;
            while ((rawObj = PPHidNative.GetHidRawDatasObj(g_hidHandle)) != IntPtr.Zero)
            {
                int length = PPHidNative.GetHidRawDatasObj_Length(rawObj);
                IntPtr buffer = Marshal.AllocHGlobal(length);
                PPHidNative.GetHidRawDatasObj_Data(rawObj, buffer);
                if (length >= Marshal.SizeOf(typeof(PPHidNative.Data)))
                {
                    PPHidNative.Data data = (PPHidNative.Data)Marshal.PtrToStructure(buffer, typeof(PPHidNative.Data));
                    g_srcLang = (PPMLang.SrcLangString)data.SrcLang;
                }
                Marshal.FreeHGlobal(buffer);
                PPHidNative.GetHidRawDatasObj_Free(rawObj);
            }
            UpdateSrcLangTextWidthChangeUILang();
        }

        private void CloseHid()
        {
            if (g_hidHandle != IntPtr.Zero)
            {
                PPHidNative.Close(g_hidHandle);
                g_hidHandle = IntPtr.Zero;
            }
        }

        private void InputText_TextChanged(object sender, TextChangedEventArgs e)
        {
            g_BProperty.HasDataToSpeak = (InputText.Text.Length > 0);
        }

        /// <summary>
        /// Speaks the text in the target language, in pieces no longer than the speech module takes.
        /// </summary>
        private void SpeakBtn_Click(object sender, RoutedEventArgs e)
        {
            PPOnlineTTS.PPOnlineTTS_StopSpeak();
            // -1: the target language has no voice, so nothing is spoken.
            int iVoice = g_mLang.GetIntegerByID((PPMLang.TranLangString)g_config.TranLangID);
            if (iVoice == -1)
            {
                return;
            }
            string text = InputText.Text;
            for (int i = 0; i < text.Length; i += PPOnlineTTS.SOLLANO_ONLINETTS_MAXSTRINGLENGTH)
            {
                PPOnlineTTS.PPOnlineTTS_SpeakText(iVoice, text.Substring(i, Math.Min(PPOnlineTTS.SOLLANO_ONLINETTS_MAXSTRINGLENGTH, text.Length - i)));
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            CloseHid();
            PPOnlineTTS.PPOnlineTTS_Uninitialize();
            UPPVkCtlNative.UnInit();
            g_trayIcon.Dispose();
        }
    }
}
