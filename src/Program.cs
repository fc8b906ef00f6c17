/*
 * Reads the assembly's GuidAttribute and passes its value and a display title to Launcher.Launch,
 * with a callback that creates and runs the App.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Documents;
using AppWrapper;
using MinimizeToSystemTrayLibrary;

namespace MinimizeToSystemTrayDemo1 {
internal static class Program
{
    /// <summary>
    /// The Application object is created and run inside the launcher.
    /// </summary>
    [STAThread]
    private static void Main() 
    { 
      object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (GuidAttribute), false);
      // If the assembly has no GuidAttribute, string.Empty is passed instead of failing.
      Launcher.Launch(customAttributes.Length != 0 ? ((GuidAttribute) customAttributes[0]).Value : string.Empty, "Minimize to System Tray Demo 1", () => {
        _app = new App();
        _app.Run();
      });
   }
    private static App _app;
}

}
