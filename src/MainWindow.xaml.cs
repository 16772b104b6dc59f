using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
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

        /// <summary>
        /// The UI texts; About replaces it after the interface language changes.
        /// </summary>
        public PPMLang g_mLang;

        System.Windows.Forms.NotifyIcon g_trayIcon;

        /// <summary>
        /// The language the device last reported, or null while none is known.
        /// </summary>
        PPMLang.SrcLangString? g_srcLang;

        public MainWindow()
        {
            DebugWriter.WriteLog("[MainWindow]Function Begin");
            g_mLang = new PPMLang();
            g_mLang.SetLang();

            InitializeComponent();
            InputText.FontSize = g_config.FontSize;

            g_trayIcon = new System.Windows.Forms.NotifyIcon();
            g_trayIcon.Icon = SystemIcons.Application;
            g_trayIcon.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            g_trayIcon.ContextMenuStrip.Items.Add("", null, TrayIconRestore_Click);
            g_trayIcon.ContextMenuStrip.Items.Add("", null, TrayIconExit_Click);
            g_trayIcon.DoubleClick += TrayIconRestore_Click;
            g_trayIcon.Visible = true;
            UpdateTrayIconLang();

            CreateTranslateLangComboBox();
            UpdateSrcLangTextWidthChangeUILang();
            DebugWriter.WriteLog("[MainWindow]Function End");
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

        private void Window_Closed(object sender, EventArgs e)
        {
            g_trayIcon.Dispose();
        }
    }
}
