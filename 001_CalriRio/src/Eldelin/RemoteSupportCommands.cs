using System;
using System.Collections.Generic;
using Zalsabex.Moo;

namespace Eldelin
{
    // The requests a RemoteSupport session answers, by the Moo request name.
    public class RemoteSupportCommands
    {
        public static readonly RemoteSupportCommands Instance = new RemoteSupportCommands();

        public class Command
        {
            public string Name { get; set; }
            public Action<MooRequestContext, MooMessage> Action { get; set; }
        }

        readonly Dictionary<string, Command> _commands = new Dictionary<string, Command>();

        /// <summary>
        /// Re-registering a name replaces the earlier command. The lock covers registration and
        /// lookup from different threads.
        /// </summary>
        public void Register(string name, Action<MooRequestContext, MooMessage> action)
        {
            lock( _commands )
                _commands[name] = new Command { Name = name, Action = action };
        }

        /// <summary>
        /// Null for an unknown name, which RemoteSupport answers with "InvalidRequest".
        /// </summary>
        public Command Get(string name)
        {
            Command cm;
            lock( _commands )
                _commands.TryGetValue(name, out cm);
            return cm;
        }
    }
}
