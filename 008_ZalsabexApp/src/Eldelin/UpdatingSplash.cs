/*
 * Drives a native progress screen. Creating the object shows the screen, Percent pushes integer
 * progress values, and Close hides it. Error and ErrorOkCancel show a native error dialog and
 * block the calling thread until the native side invokes the supplied callback. The callback
 * delegate is held alive until that wait ends.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Eldelin
{
    public class UpdatingSplash 
    {
        /// <summary>
        /// The screen is shown as soon as the object is built, and the native return code is
        /// ignored.
        /// </summary>
        public UpdatingSplash()
        {
            ShowProgressScreen();
        }

        public delegate void ChoicelessProgressErrorHandler();
        public delegate void ProgressErrorHandler(int choice);

       
        [DllImport("zalsabex", EntryPoint = "ShowProgressScreen")]
        private static extern int ShowProgressScreen();

        [DllImport("zalsabex", EntryPoint = "CloseProgressScreen")]
        private static extern int CloseProgressScreen();

        [DllImport("zalsabex", EntryPoint = "UpdateProgressPercent")]
        private static extern int UpdateProgressPercent(int progress);

        [DllImport("zalsabex", EntryPoint = "ShowProgressOKError")]
        private static extern void ShowProgressOKError(string title, string message, ProgressErrorHandler progressHandler);

        [DllImport("zalsabex", EntryPoint = "ShowProgressError")]
        private static extern void ShowProgressError(string title, string message, ChoicelessProgressErrorHandler progressHandler);

        public void Error(string errormessage, string title)
        {
            // The event blocks this thread with no timeout until the native dialog calls the
            // handler.
            using (var wait = new ManualResetEvent(false))
            {
                var handler = new ChoicelessProgressErrorHandler(() => wait.Set());
                ShowProgressError(title, errormessage, handler);
                wait.WaitOne();
                // Keeps the delegate reachable until after the wait, so the garbage collector
                // cannot free it while native code still holds a pointer to it.
                GC.KeepAlive(handler);
            }
        }        

        public bool ErrorOkCancel(string errormessage, string title)
        {
            using (var wait = new ManualResetEvent(false))
            {
                int result = 0;
                // The closure captures result. It is written on whatever thread the native code
                // calls back on, and read only after WaitOne returns.
                var handler = new ProgressErrorHandler((int res) => { result = res; wait.Set(); });
                ShowProgressOKError(title, errormessage, handler);
                wait.WaitOne();
                GC.KeepAlive(handler);

                // Only choice 1 counts as OK, so any other value, including the initial 0, returns
                // false.
                return result == 1;
            }
        }

        public double Percent
        {
            set
            {
                // The cast truncates toward zero, so 42.9 is sent as 42.
                UpdateProgressPercent((int)value);
            }
        }

        public void Close()
        {
            CloseProgressScreen();
        }
    }
}
