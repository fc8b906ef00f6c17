/*
 * Builds the window from its markup, then attaches a MinimizeToSystemTray instance to it, passing
 * null for the other two arguments.
 */
using System.Windows;
using System.Windows.Controls;
using MinimizeToSystemTrayLibrary;

namespace MinimizeToSystemTrayDemo1 {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window {
        public MainWindow() {
            InitializeComponent();
            new MinimizeToSystemTray(this, null, null);
        }
    }
}
