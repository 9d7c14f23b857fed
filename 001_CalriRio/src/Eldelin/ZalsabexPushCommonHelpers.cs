using System;
using System.Text;

namespace Eldelin
{
    public static class ZalsabexPushCommonHelpers
    {
        // hands every message pushed to this device to the registered PushCommands
        public static void InitInstance(ZalsabexPush push)
        {
            push.Pushed += PushCommands.Instance.Run;
        }

        // a name that is safe as a path segment: letters, digits and -()[]_,. and space kept, the rest '_'
        public static string CleanPath(string path)
        {
            var cleanpath = new StringBuilder();
            foreach( var c in path )
            {
                // Char.IsLetterOrDigit accepts any Unicode letter or digit, not only ASCII. The
                // result is always as long as the input.
                if( Char.IsLetterOrDigit(c) || "-()[]_, .".IndexOf(c) != -1 )
                    cleanpath.Append(c);
                else
                    cleanpath.Append('_');
            }
            return cleanpath.ToString();
        }
    }
}
