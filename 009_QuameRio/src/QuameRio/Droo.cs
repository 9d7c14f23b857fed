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
    }
}
