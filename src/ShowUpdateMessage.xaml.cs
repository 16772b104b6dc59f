/*
 * Shows the given message in a window, optionally with a hyperlink, and centres that window over
 * the main window when it loads. The constructor fills in the text and collapses the link element
 * when IsShowUrl is false. Clicking OK closes the window, and following the link starts a process
 * for its address. On load, the window computes its centred top-left corner and moves there as
 * topmost through SetWindowPos, so Owner must be set to a MainWindow before the window is shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using RaldaVel.Class;

using System.Diagnostics;

using System.Windows.Interop;
using System.Windows.Media;


namespace RaldaVel
{
    /// <summary>
    /// ShowUpdateMessage.xaml 的互動邏輯
    /// </summary>
    public partial class ShowUpdateMessage : Window
    {


        public ShowUpdateMessage(string message, bool IsShowUrl)
        {
            InitializeComponent();
            MsgText.Text = message;

            // Collapsed, rather than Hidden, removes the link's layout space as well as its
            // visibility.
            if (IsShowUrl == false)
                PPURL.Visibility = Visibility.Collapsed;

        }


        private void ok_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Starts a process for the link's absolute URI. Marking the event handled stops any
            // further handling of the navigation.
            System.Diagnostics.Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            MainWindow mainWindow = (MainWindow)Owner;

            // 先確認Root window 的位置
            double mainWindowLeft = Application.Current.MainWindow.Left;
            double mainWindowTop = System.Windows.Application.Current.MainWindow.Top;
            // Example: with a main window Left of 100 and an ActualWidth of 800, the centre X is
            // 100 + 400 = 500; a dialog 300 wide is then placed at 500 - 150 = 350.
            double mainWindowCenterX = mainWindowLeft + (mainWindow.ActualWidth / 2);
            double mainWindowCenterY = mainWindowTop + (mainWindow.ActualHeight / 2);

            // 確認目前wndPin位置
            double centerX = mainWindowCenterX - (this.ActualWidth / 2);
            double centerY = mainWindowCenterY - (this.ActualHeight / 2);

            IntPtr hWnd = new WindowInteropHelper(this).Handle;
            // SWP_NOSIZE ignores the 0,0 size, and SWP_NOACTIVATE leaves focus where it was.
            // SetWindowPos takes physical pixels, so the position is scaled by the display's DPI.
            Matrix toDevice = PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
            // At 150% display scaling M11 is 1.5, so a left of 350 becomes 525 device pixels.
            Win32Func.SetWindowPos(hWnd, Win32.HWND_TOPMOST, Convert.ToInt32(centerX * toDevice.M11), Convert.ToInt32(centerY * toDevice.M22), 0, 0, (int)Win32.uFlags.SWP_NOSIZE | (int)Win32.uFlags.SWP_NOACTIVATE);
        }
    }
}
