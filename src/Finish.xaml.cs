/*
 * Last page, reached when the install script's process exits. One handler restarts Windows through
 * the command shell and then closes the app. The other closes the app with exit code 100 instead.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace CameraDriver_Updater
{
    /// <summary>
    /// Finish.xaml の相互作用ロジック
    /// </summary>
    public partial class Finish : Page
    {
        public Finish()
        {
            InitializeComponent();
        }

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			Process proc = new Process();
			proc.StartInfo.FileName = Environment.GetEnvironmentVariable("ComSpec");
			proc.StartInfo.CreateNoWindow = true;
			proc.StartInfo.UseShellExecute = false;
			proc.StartInfo.Arguments = @"/c shutdown /r";
			proc.Start();
			// Waiting lets the shutdown command hand off the restart request before the app shuts
			// itself down.
			proc.WaitForExit();
			App.Current.Shutdown();
		}

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Environment.ExitCode = 100;
            App.Current.Shutdown();
        }
}
}
