/*
 * Declares a WPF NavigationWindow whose constructor only loads the content defined in its XAML.
 */
using System.Windows.Navigation;

namespace CameraDriver_Updater
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : NavigationWindow
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
