/*
 * Hit-test option bits 1, 2 and 4 can be OR-ed together; None is zero.
 */
using System;

namespace QuameRio
{
    [Flags]
    public enum HitFlags
    {
        None = 0,
        IncludeToolTips = 1,
        IncludeTransparent = 2,
        ExcludeTransparentForWheel = 4,
    }
}
