/*
 * Declares the P/Invoke binding for DetachThread in the native zalsabex library.
 */
using System.Runtime.InteropServices;

namespace QuameRio
{
    public static class BrooNativeMethods
    {
        [DllImport ("zalsabex", EntryPoint="DetachThread")]
        public static extern void DetachThread();
    }
}
