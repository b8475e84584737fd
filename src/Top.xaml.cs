/*
 * Welcome page. One handler moves on to ReadMe for the pre-install checks. The other ends the app
 * with exit code 100, the same code that the quit handlers on ReadMe and Finish set.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace CameraDriver_Updater
{
    /// <summary>
    /// Top.xaml の相互作用ロジック
    /// </summary>
    public partial class Top : Page
    {
        public Top()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("ReadMe.xaml", UriKind.Relative));
		}

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Environment.ExitCode = 100;
            App.Current.Shutdown();
        }
	}
}
