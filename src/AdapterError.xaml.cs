/*
 * Error page that ReadMe shows when the machine is not on AC power. Its click handler navigates
 * back to ReadMe.xaml so the checks can run again.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace CameraDriver_Updater
{
    /// <summary>
    /// AdapterError.xaml の相互作用ロジック
    /// </summary>
    public partial class AdapterError : Page
    {
        public AdapterError()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("ReadMe.xaml", UriKind.Relative));
        }
    }
}
