using System.Windows;
using RaldaVel.Class;

namespace RaldaVel
{
    /// <summary>
    /// The tip shown when the device plugs in: close RaldaVel before removing the hardware.
    /// </summary>
    public partial class TipWindow : Window
    {
        AppConfig g_config = (AppConfig)Application.Current.FindResource("AppConfig");

        public TipWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the "don't ask again" tick, which keeps the tip away from then on.
        /// </summary>
        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {
            g_config.TipWindowDontAsk = (DontAskBtn.IsChecked == true) ? 1 : 0;
            Close();
        }
    }
}
