/*
 * Error page that ReadMe shows when the BIOS version read from WMI compares below the required
 * one. Its click handler returns to ReadMe.xaml to retry.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace CameraDriver_Updater
{
    /// <summary>
    /// BIOSError.xaml の相互作用ロジック
    /// </summary>
    public partial class BIOSError : Page
    {
        public BIOSError()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("ReadMe.xaml", UriKind.Relative));
		}
    }
}
