/*
 * Checks whether the machine may run the install script and sends the user to the matching page.
 * On click it first requires AC power, then a charge of at least THRESHOLD percent, then a BIOS
 * version not below BIOS_CHECK as read from WMI. The first check that fails picks AdapterError,
 * BatteryError or BIOSError. When all checks pass, it starts Install_Camera.bat through the
 * command shell without waiting and shows an Updating page, whose Exited handler later moves on to
 * Finish. The other handlers go back to Top or exit with code 100.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using System.Windows.Forms;
using System.Management;
using System.Diagnostics;

namespace CameraDriver_Updater
{
    /// <summary>
    /// ReadMe.xaml の相互作用ロジック
    /// </summary>
    public partial class ReadMe : Page
    {
        /// <summary>
        /// Minimum charge in percent, compared against BatteryLifePercent scaled by 100.
        /// </summary>
        static float THRESHOLD = 30f;
        private static string BIOS_CHECK = "05.03.40.0311";
        private static char[] VersionSeparator = new char[] { '.' };

        public ReadMe()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            PowerStatus status = SystemInformation.PowerStatus;
            if (status.PowerLineStatus == System.Windows.Forms.PowerLineStatus.Online)
            {
                // BatteryLifePercent is a fraction from 0 to 1, so 0.25 becomes 25. That is below
                // 30 and leads to BatteryError.
                float nowbattery = status.BatteryLifePercent * 100;
                if(nowbattery >= THRESHOLD)
                {
                    if (!IsBIOSOutdated())
                    {
                        Process proc = new Process();
                        proc.StartInfo.FileName = Environment.GetEnvironmentVariable("ComSpec");
                        proc.StartInfo.CreateNoWindow = true;
                        proc.StartInfo.UseShellExecute = false;
						// /c makes the shell end when the script ends, which is what raises
						// Exited. The relative script name is resolved from the working directory.
						proc.StartInfo.Arguments = @"/c Install_Camera.bat";
                        proc.EnableRaisingEvents = true;
                        // Updating's handler navigates on to Finish. It is attached before the
                        // start, so a script that ends at once still raises it.
                        var updating = new Updating();
                        proc.Exited += updating.Process_Exited;
                        proc.Start();
                        this.NavigationService.Navigate(updating);
                    }
                    else
                    {
                        this.NavigationService.Navigate(new Uri("BIOSError.xaml", UriKind.Relative));
                    }
                }
                else
                {
                    this.NavigationService.Navigate(new Uri("BatteryError.xaml", UriKind.Relative));
				}
            }
            else
            {
                this.NavigationService.Navigate(new Uri("AdapterError.xaml", UriKind.Relative));
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Environment.ExitCode = 100;
            App.Current.Shutdown();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("Top.xaml", UriKind.Relative));
        }

		/// <summary>
		/// Compares dot-separated versions part by part and returns a negative, zero or positive
		/// value. An empty string ranks below any non-empty one.
		/// </summary>
		private static int CompareVersions(string localVersion, string requiredVersion)
		{
			if (string.IsNullOrEmpty(localVersion))
			{
				if (string.IsNullOrEmpty(requiredVersion))
				{
					return 0;
				}
				return -1;
			}
			else if (string.IsNullOrEmpty(requiredVersion))
			{
				return 1;
			}

			int cmp = 0;
			string[] localVersionParts = localVersion.Split(VersionSeparator);
			string[] requiredVersionParts = requiredVersion.Split(VersionSeparator);

			for (int i = 0; i < localVersionParts.Length; i++)
			{
				if (requiredVersionParts.Length <= i)
				{
					cmp = 1;
					break;
				}

				try
				{
					ulong localPart = Convert.ToUInt64(localVersionParts[i]);
					ulong requiredPart = Convert.ToUInt64(requiredVersionParts[i]);
					if (localPart != requiredPart)
					{
						cmp = localPart < requiredPart ? -1 : 1;
						break;
					}
				}
				catch
				{
					// A part that fails numeric conversion is compared as text, ignoring case. The
					// result can be any negative or positive value, not only 1 or -1.
					int c = string.Compare(localVersionParts[i], requiredVersionParts[i], true);
					if (c != 0)
					{
						cmp = c;
						break;
					}
				}
			}

			// An equal prefix with fewer parts ranks lower: "05.03.40" against "05.03.40.0311"
			// gives -1.
			if (cmp == 0 && localVersionParts.Length < requiredVersionParts.Length)
			{
				cmp = -1;
			}
			return cmp;
		}

        /// <summary>
        /// Keeps the Name of the last BIOS object that has one. If none does, biosName stays empty,
        /// CompareVersions returns -1, and the BIOS counts as outdated.
        /// </summary>
        private static bool IsBIOSOutdated()
        {
            string biosName = "";
            var mos = new ManagementObjectSearcher();
            mos.Query.QueryString = "SELECT * FROM Win32_BIOS";
            var moc = mos.Get();

            foreach (ManagementObject mo in moc)
            {
                if (mo["Name"] != null)
                {
                    biosName = mo["Name"].ToString();
                }
                mo.Dispose();
            }
            moc.Dispose();
            mos.Dispose();
            return CompareVersions(biosName, BIOS_CHECK) < 0;
        }

    }
}
