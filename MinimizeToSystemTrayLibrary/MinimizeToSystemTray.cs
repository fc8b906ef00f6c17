using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

namespace MinimizeToSystemTrayLibrary {
    /// <summary>
    /// Hides a window from the taskbar when it is minimized and shows an icon in the notification
    /// area instead; a click on the icon brings the window back in the state it had before.
    /// </summary>
    public class MinimizeToSystemTray {
        private readonly Window _window;
        private readonly NotifyIcon _notifyIcon;
        private WindowState _restoreState;

        /// <param name="icon">The tray icon's picture; null for the application icon.</param>
        /// <param name="text">The tray icon's tooltip; null for the window's title.</param>
        public MinimizeToSystemTray(Window window, Icon icon, string text) {
            _window = window;
            _restoreState = window.WindowState;
            _notifyIcon = new NotifyIcon();
            _notifyIcon.Icon = icon ?? SystemIcons.Application;
            _notifyIcon.Text = text ?? window.Title;
            _notifyIcon.Click += this.OnNotifyIconClick;
            _window.StateChanged += this.OnWindowStateChanged;
            _window.Closed += this.OnWindowClosed;
        }

        private void OnWindowStateChanged(object sender, EventArgs e) {
            if(_window.WindowState == WindowState.Minimized) {
                _window.Hide();
                _notifyIcon.Visible = true;
            } else {
                _restoreState = _window.WindowState;
            }
        }

        private void OnNotifyIconClick(object sender, EventArgs e) {
            _window.Show();
            _window.WindowState = _restoreState;
            _window.Activate();
            _notifyIcon.Visible = false;
        }

        private void OnWindowClosed(object sender, EventArgs e) {
            _notifyIcon.Dispose();
        }
    }
}
