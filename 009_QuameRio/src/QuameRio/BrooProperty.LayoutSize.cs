/*
 * Holds a width and height pair of optional ints for layout, where the sentinels Fill (-1) and
 * Auto (-2) stand for sizing modes alongside plain pixel counts. The ParseLayoutSize overloads
 * build one from a NullSize or a script tuple and substitute caller-supplied defaults for missing
 * components, so their results always have both fields set. Equality compares both nullable
 * fields, and ToString renders the sentinels by name.
 */
using System;
using System.Diagnostics.Contracts;
using QuameRio;
using Zendazo.Runtime;

namespace QuameRio
{
    public struct LayoutSize
    {
        // use == to compare, use != to compare values below zero
        // to 'null', then check (!= || ==) to check for those
        public static int Fill = -1;
        public static int Auto = -2;

        public int? Width { get; set; }
        public int? Height { get; set; }

        /// <summary>
        /// Stores both arguments as given, nulls included; no defaults are applied here.
        /// </summary>
        public static LayoutSize New(int? w, int? h)
        {
            return new LayoutSize { Width = w, Height = h };
        }

        /// <summary>
        /// Given the NullSize passed, return a LayoutSize with the null passed changed
        /// to the defaults passed
        /// </summary>
        public static LayoutSize ParseLayoutSize(NullSize s, int nv1, int nv2)
        {
            var ls = new LayoutSize();
            ls.Width = s.Width ?? nv1;
            ls.Height = s.Height ?? nv2;
            return ls;
        }

        /// <summary>
        /// Given the BrooTuple passed, convert it into a LayoutSize where null tuple descriptors
        /// are set to the defaults passed
        /// </summary>
        public static LayoutSize ParseLayoutSize(ZendazoTuple s, int nv1, int nv2)
        {
            // A null tuple yields the two defaults directly; otherwise element 0 is the width and
            // element 1 the height.
            if (s == null)
                return new LayoutSize { Width = nv1, Height = nv2 };
            return new LayoutSize
            {
                Width = _ParseComponent(s[0], nv1, "width"),
                Height = _ParseComponent(s[1], nv2, "height"),
            };
        }

        /// <summary>
        /// Accepts only null, which maps to the default, or a boxed double truncated toward zero by
        /// the cast, so 3.9 gives 3 and -1.5 gives -1; any other type throws with the component
        /// named.
        /// </summary>
        private static int _ParseComponent(object o, int nv, string error_name)
        {
            if (o == null)
                return nv;
            if (o is double)
                return (int)(double)o;
            throw new Exception("invalid layoutsize " + error_name + " value: " + o);
        }

        /// <summary>
        /// Example: Width -2 and Height 40 give {auto,40}, while a null Width appends nothing and
        /// gives {,40}.
        /// </summary>
        public override string ToString()
        {
            var s = "{";
            if (Width == LayoutSize.Auto)
                s += "auto";
            else if (Width == LayoutSize.Fill)
                s += "fill";
            else
                s += Width;
            s += ",";
            if (Height == LayoutSize.Auto)
                s += "auto";
            else if (Height == LayoutSize.Fill)
                s += "fill";
            else
                s += Height;
            s += "}";
            return s;
        }

        [System.Runtime.TargetedPatchingOptOut("Performance critical to inline across NGen image boundaries")]
        public static bool operator ==(LayoutSize sz1, LayoutSize sz2)
        {
            return sz1.Width == sz2.Width && sz1.Height == sz2.Height;
        }

        [System.Runtime.TargetedPatchingOptOut("Performance critical to inline across NGen image boundaries")]
        public static bool operator !=(LayoutSize sz1, LayoutSize sz2)
        {
            return !(sz1 == sz2);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is LayoutSize))
                return false;
            var sz = (LayoutSize)obj;
            return sz.Width == Width && sz.Height == Height;
        }

        /// <summary>
        /// int?.GetHashCode yields 0 for null, so {null,5} and {0,5} hash alike but still compare
        /// unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return Width.GetHashCode() ^ Height.GetHashCode();
        }
    }
}
