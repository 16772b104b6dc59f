using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Markup;
using RaldaVel.Class;

namespace RaldaVel
{
    public partial class VKMesssageBox : Window
    {
        DispatcherTimer g_closeMessageBox = new DispatcherTimer();

        public VKMesssageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Centres the box on the main window. For example, with Left 100, width 800 and this box
        /// 200 wide, X = 100 + 400 - 100 = 400.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //get current screen and mainwindow position
            MainWindow mainWindow = (MainWindow)this.Owner;
            double MainLeft = Application.Current.MainWindow.Left;
            double MainTop = Application.Current.MainWindow.Top;
            //calculate position to locate messagebox
            double X_Center = MainLeft + mainWindow.ActualWidth / 2;
            double Y_Center = MainTop + mainWindow.ActualHeight / 2;
            double X_position = X_Center - (this.ActualWidth / 2);
            double Y_position = Y_Center - (this.ActualHeight / 2);
            //get current windows hwnd
            IntPtr hWnd = new WindowInteropHelper(this).Handle;
            // The box stays on top, keeps its size and does not take activation.
            // SetWindowPos takes physical pixels, so the position is scaled by the display's DPI.
            Matrix toDevice = PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
            Win32Func.SetWindowPos(hWnd, Win32.HWND_TOPMOST, Convert.ToInt32(X_position * toDevice.M11), Convert.ToInt32(Y_position * toDevice.M22), 0, 0, (int)Win32.uFlags.SWP_NOSIZE | (int)Win32.uFlags.SWP_NOACTIVATE);


            // The handler is attached on Loaded. If Loaded ran twice, Close would be called twice
            // per tick.
            g_closeMessageBox.Tick += new EventHandler(g_closeMessageBox_Tick);
            g_closeMessageBox.Interval = new TimeSpan(0, 0, 0, 2, 0); //2秒 

            g_closeMessageBox.IsEnabled = true;
 
        }

        void g_closeMessageBox_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before closing so that it fires only once.
            g_closeMessageBox.IsEnabled = false;
            this.Close();
        }
    }
}
