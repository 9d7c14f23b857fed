namespace QuameRio
{
    /// <summary>
    /// A key press: the key's name (e.g. "BACK", "PAGEUP") and its modifiers.
    /// </summary>
    public class KeyEvent
    {
        public KeyEvent(bool isshifted, string key, bool isrepeat)
        {
            IsShifted = isshifted;
            Key = key;
            IsRepeat = isrepeat;
        }

        public string Key { get; private set; }
        public bool IsShifted { get; set; }
        public bool IsRepeat { get; private set; }
        public bool IsModified { get; set; }

        public bool IsPrintable
        {
            get { return Key != null && Key.Length == 1 && !char.IsControl(Key[0]); }
        }

        public override string ToString()
        {
            return "[KeyEvent: " + Key + (IsShifted ? ", Shifted" : "") + (IsRepeat ? ", Repeat" : "") + "]";
        }
    }

    /// <summary>
    /// A swipe in from an edge of the screen, sent as a key press "EDGESWIPE".
    /// Position is where along the edge it started (0..1).
    /// </summary>
    public class EdgeSwipeKeyEvent : KeyEvent
    {
        public EdgeSwipeKeyEvent(Direction fromedge, double position, SwipeLength distance)
            : base(false, "EDGESWIPE", false)
        {
            FromEdge = fromedge;
            Position = position;
            Distance = distance;
        }

        public Direction FromEdge { get; private set; }
        public double Position { get; private set; }
        public SwipeLength Distance { get; private set; }
    }
}
