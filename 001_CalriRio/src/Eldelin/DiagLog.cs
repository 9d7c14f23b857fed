/*
 * A static hub for diagnostic output. Subscribers attach through three events whose add and remove
 * accessors forward to CallingThreadEvent holders. The Write methods invoke those holders and also
 * pass the text to Debug.WriteInfo. Text messages are dropped while IsEnabled is false, but
 * WritePebble does not check the flag. Setting IsEnabled raises IsEnabledChanged only when the
 * value actually changes.
 */
using Eldelin;

namespace Eldelin
{
    public static class DiagLog
    {
        public delegate void MessageDelegate(string source, string message);
    
        public delegate void PebbleDelegate(string source, Msg.Pebble.PebbleContext message);

        private static bool _is_enabled = false;
    
        private static CallingThreadEvent<System.Action> IsEnabledChangedEvent = new CallingThreadEvent<System.Action>();
    
        public static bool IsEnabled
        {
            get { return _is_enabled; }
            set
            {
                // Assigning the current value returns here, so repeated sets never raise
                // IsEnabledChanged.
                if (_is_enabled == value) return;
                _is_enabled = value;
                IsEnabledChangedEvent.Invoke(h => h());
            }
        }

        private static CallingThreadEvent<MessageDelegate> MessageEvent = new CallingThreadEvent<MessageDelegate>();

        private static CallingThreadEvent<PebbleDelegate> PebbleEvent = new CallingThreadEvent<PebbleDelegate>();

        public static event System.Action IsEnabledChanged
        {
            add { IsEnabledChangedEvent.Add(value); }
            remove { IsEnabledChangedEvent.Remove(value); }
        }
        
        public static event MessageDelegate Message
        {
            add { MessageEvent.Add(value); }
            remove { MessageEvent.Remove(value); }
        }

        public static event PebbleDelegate Pebble
        {
            add { PebbleEvent.Add(value); }
            remove { PebbleEvent.Remove(value); }
        }

        /// <summary>
        /// There is no IsEnabled check, so pebble subscribers and the debug log receive every
        /// context, even while messages are disabled.
        /// </summary>
        public static void WritePebble(string source, Msg.Pebble.PebbleContext pebble)
        {
            PebbleEvent.Invoke(h => h(source, pebble));
            Debug.WriteInfo("[diag] {0}: {1}", source, Eldelin.Pebble.ToString(pebble));
        }
        
        public static void WriteMessage(string s, params object[] args)
        {
            // Checking before string.Format skips the formatting work while disabled. The
            // formatted text is then sent with an empty source.
            if (!IsEnabled) return;
            WriteMessage("", string.Format(s, args));
        }

        public static void WriteMessage(string source, string message)
        {
            if (!IsEnabled) return;

            MessageEvent.Invoke(h=>h(source,message));
            Debug.WriteInfo("[diag] {0}: {1}", source, message);
        }
    }
}
