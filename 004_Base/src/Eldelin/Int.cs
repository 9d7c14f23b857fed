/*
 * Generic Pair and Triple value types whose fields are set only by the constructor and read
 * through get-only properties, with ToString joining the parts inside parentheses.
 */
using System;
using System.Xml.Serialization;

namespace Eldelin
{
    [Serializable]
    public struct Pair<TFirst, TSecond>
    {
        public TFirst First { get { return _first; } }

        public TSecond Second { get { return _second; } }
        
        private TFirst _first;
        private TSecond _second;

        public Pair(TFirst first, TSecond second)
        {
            _first = first;
            _second = second;
        }

        public override string ToString()
        {
            // Calls ToString on each field, so a null reference-type field throws
            // NullReferenceException; for example, a pair of 1 and "x" prints "(1, x)".
            return "(" + _first.ToString() + ", " + _second.ToString() + ")";
        }
    }

    [Serializable]
    public struct Triple<TFirst, TSecond, TThird>
    {
        public TFirst First { get { return _first; } }

        public TSecond Second { get { return _second; } }

        public TThird Third { get { return _third; } }

        private TFirst _first;
        private TSecond _second;
        private TThird _third;

        public Triple(TFirst first, TSecond second, TThird third)
        {
            _first = first;
            _second = second;
            _third = third;
        }

        public override string ToString()
        {
            // No space goes before the third part: a triple of 1, 2 and 3 prints "(1, 2,3)".
            return "(" + _first.ToString() + ", " + _second.ToString() + "," + _third.ToString() + ")";
        }
    }
}
