namespace QuameRio
{
    /// <summary>
    /// The script global "os".
    /// </summary>
    public class OsScriptObject
    {
        readonly Engine _engine;

        public OsScriptObject(Engine engine)
        {
            _engine = engine;
        }
    }
}
