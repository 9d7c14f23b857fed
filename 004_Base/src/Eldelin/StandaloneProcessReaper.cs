/*
 * Starts the reaper executable with the child pid as its argument and stdin redirected, and
 * returns that process as the disposable handle.
 */
using System;
using Base;

namespace Eldelin
{
    public class StandaloneProcessReaper : IProcessReaper
    {
        public IDisposable ReapProcess(int parentpid, int childpid)
        {
            var cp = new ChildProcess
            {
                StartInfo = { 
                    FileName = ProcessReaperInfo.Exe,
                    RedirectStandardInput = true,
                    Arguments = childpid.ToString()
                }
            };
            cp.Start();

            return cp;
        }
    }
}
