/*
 * Provides one shared do-nothing property host: Dirty is ignored, Name returns the object's
 * ToString, and reading Engine or LoadContext throws InvalidOperationException.
 */
using System;

namespace QuameRio
{
    public class NullZendazoPropertyHost : IZendazoPropertyHost
    {
        private NullZendazoPropertyHost()
        {
        }

        public static readonly IZendazoPropertyHost Instance = new NullZendazoPropertyHost();

        public void Dirty()
        {
        }

        public string Name
        {
            get { return ToString(); }
        }

        public Engine Engine
        {
            get { throw new InvalidOperationException(); }
        }

        public LoadContext LoadContext
        {
            get { throw new InvalidOperationException(); }
        }
    }
}
