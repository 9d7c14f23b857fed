using System;
using System.Collections.Generic;
using System.Linq;

namespace Base
{
    /// <summary>
    /// The arguments the program was started with (without the program itself).
    /// </summary>
    public static class CommandLine
    {
        static List<string> __args;

        public static List<string> Args
        {
            get
            {
                if (__args == null)
                    __args = Environment.GetCommandLineArgs().Skip(1).ToList();
                return __args;
            }
        }
    }
}
