/*
 * Error page that ReadMe shows when AC power is connected but the charge is under the 30 percent
 * threshold. Its click handler returns to ReadMe.xaml.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace CameraDriver_Updater
{
    /// <summary>
    /// BatteryError.xaml の相互作用ロジック
    /// </summary>
    public partial class BatteryError : Page
    {
        public BatteryError()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("ReadMe.xaml", UriKind.Relative));
        }
    }
}
