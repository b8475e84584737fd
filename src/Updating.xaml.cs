using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace CameraDriver_Updater
{
    /// <summary>
    /// Updating.xaml の相互作用ロジック
    /// </summary>
    public partial class Updating : Page
    {
        public Updating()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exited fires on a worker thread, so navigation is sent to the UI thread through the
        /// Dispatcher. The window navigates, because a script that ends at once can exit before
        /// this page is shown and has a NavigationService.
        /// </summary>
        internal void Process_Exited(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(() =>
            {
                ((NavigationWindow)Application.Current.MainWindow).Navigate(new Uri("Finish.xaml", UriKind.Relative));

            });
        }
    }
}
