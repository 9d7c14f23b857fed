using System;

namespace QuameRio
{
    public class NullBrooPropertyHost : IBrooPropertyHost
    {
        private NullBrooPropertyHost()
        {
        }

        public static readonly IBrooPropertyHost Instance = new NullBrooPropertyHost();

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
