using System;
using System.Collections.Generic;
using Base;
using Eldelin.JSONExtensions;

namespace Eldelin
{
    // The commands that can be sent to this device through the push connection (ZalsabexPush), by namespace and name.
    // A pushed message { "namespace": ..., "command": ..., <its arguments> } runs the command registered under that pair,
    // which gets the whole message.
    public class PushCommands
    {
        public static readonly PushCommands Instance = new PushCommands();

        class Command
        {
            public string Doc;
            public Action<JDictionary> Handler;
        }

        readonly Dictionary<string, Command> _commands = new Dictionary<string, Command>();

        public void Register(string ns, string name, string doc, Action<JDictionary> handler)
        {
            lock( _commands )
                _commands[ns + "/" + name] = new Command { Doc = doc, Handler = handler };
        }

        public void Run(JDictionary push)
        {
            Command cm;
            lock( _commands )
                _commands.TryGetValue(push.GetOptString("namespace") + "/" + push.GetOptString("command"), out cm);
            if( cm == null )
            {
                Log.WriteWarning("[push] unknown command {0}", push.ToOneLine());
                return;
            }
            // Exceptions from the handler reach the caller of Run.
            cm.Handler(push);
        }
    }
}
