namespace QuameRio
{
    /// <summary>
    /// The script global "droo".
    /// </summary>
    public class Droo
    {
        readonly LoadContext _loadcontext;

        public Droo(LoadContext loadcontext)
        {
            _loadcontext = loadcontext;
        }

        public enum Operator { }
        public enum LineJoin { }
        public enum LineCap { }
        public enum FillRule { }
        public enum Antialias { }
        public enum Content { }

        public class Matrix { }
        public class Pattern { }
        public class Path { }
    }
}
