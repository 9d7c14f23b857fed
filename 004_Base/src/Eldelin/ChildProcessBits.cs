/*
 * Binds ChildProcess.UseUnixChildProcess to the zalsabex.childprocess.use_unix_childprocess bit,
 * defaulting to true, by applying it once at start and again on every Changed event. Failures in
 * either place are logged instead of thrown.
 */
using System;
using Base;

namespace Eldelin {
    public static class ChildProcessBits {
        public static void Init() {
            try {
                Bits.AddRequestPrefix("zalsabex.childprocess.");
                Bit bit = Bits.Get("zalsabex.childprocess.use_unix_childprocess");

                Action update = () => {
                    ChildProcess.UseUnixChildProcess = bit.GetBool(true);
                    if (ChildProcess.UseUnixChildProcess)
                        Debug.WriteTrace("[childprocess] using unix child process");
                    else
                        Debug.WriteTrace("[childprocess] using .NET child process");
                };

                // The handler catches its own exceptions because it runs later, outside the
                // surrounding try block.
                bit.Changed += (_) => {
                    try {
                        update();
                    }
                    catch (Exception e) {
                        Log.WriteException("while updating childprocess bits (1)", e);
                    }
                };
                update();
            }
            catch (Exception e) {
                Log.WriteException("while updating childprocess bits (2)", e);
            }
        }
    }
}
