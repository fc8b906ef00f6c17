// Stand-in for the AppWrapper launcher, outside code that can't be had here. It only runs the
// application's callback.
using System;

namespace AppWrapper {
    /// <summary>
    /// Starts an application by invoking the callback that creates and runs it.
    /// </summary>
    public static class Launcher {
        /// <summary>
        /// Invokes <paramref name="run"/> on the calling thread and returns when it returns. The
        /// identifier may be empty.
        /// </summary>
        public static void Launch(string applicationId, string title, Action run) {
            run();
        }
    }
}
