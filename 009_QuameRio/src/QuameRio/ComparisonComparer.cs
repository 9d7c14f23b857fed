using System;
using System.Collections.Generic;

namespace QuameRio
{
    /// <summary>An IComparer that calls a Comparison.</summary>
    public class ComparisonComparer<T> : IComparer<T>
    {
        readonly Comparison<T> _comparison;

        public ComparisonComparer(Comparison<T> comparison)
        {
            _comparison = comparison;
        }

        public int Compare(T x, T y)
        {
            return _comparison(x, y);
        }
    }
}
