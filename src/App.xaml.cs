/*
 * Creates and shows the main window as soon as the App object is built, then closes it on exit,
 * session end or disposal.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace MinimizeToSystemTrayDemo1 {
    public class App : Application, IDisposable {
        private MainWindow _mainWindow;

        public App() : base() {
            _mainWindow = new MainWindow();
            _mainWindow.Show();
        }

        protected override void OnExit(ExitEventArgs e) {
            this.Cleanup();
            base.OnExit(e);
        }

        protected override void OnSessionEnding(SessionEndingCancelEventArgs e) {
            this.Cleanup();
            base.OnSessionEnding(e);
        }

        /// <summary>
        /// Nulling the field after Close makes later calls do nothing, so running both
        /// OnSessionEnding and OnExit closes the window only once.
        /// </summary>
        private void Cleanup() {
            if(_mainWindow != null) {
                _mainWindow.Close();
                _mainWindow = null;
            }
        }

        protected virtual void Dispose(bool disposing) {
            if(disposing) {
                this.Cleanup();
            }
        }

        public void Dispose() {
            this.Dispose(true);
        }
    }

}
