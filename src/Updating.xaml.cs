using System;
using System.Windows;
using System.Windows.Controls;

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
        /// Dispatcher.
        /// </summary>
        internal void Process_Exited(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(() =>
            {
                this.NavigationService.Navigate(new Uri("Finish.xaml", UriKind.Relative));

            });
        }
    }
}
