/*
 * Provides one GUID for this machine per process: the overridemachineid command-line value when
 * given, otherwise the string returned by the native GetAndroidDeviceId export, parsed by
 * Utils.StringToGuid and cached.
 */
using System;
using System.Runtime.InteropServices;
using Base;

namespace Eldelin
{
    public static class MachineId
    {
        static Guid? _machineid = null;

        [DllImport("zalsabex", EntryPoint="GetAndroidDeviceId")]
        static extern IntPtr GetAndroidDeviceId();

        static MachineId()
        {
            var overridemachineid = EldelinCommandLine.Get("overridemachineid");
            if (overridemachineid != null)
                _machineid = Utils.StringToGuid(overridemachineid);
        }

        public static Guid GetMachineId()
        {
            if (_machineid == null)
            {
                // Reached only on the first call when there is no override; the native buffer is
                // freed after its text is copied.
                var ptr = GetAndroidDeviceId();
                _machineid = Utils.StringToGuid(Marshal.PtrToStringAnsi(ptr));
                Marshal.FreeHGlobal(ptr);
            }

            return _machineid.Value;
        }
    }
}
