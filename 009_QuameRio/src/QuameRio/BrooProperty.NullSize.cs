/*
 * Represents a size whose width and height may each be absent, and converts script tuples into
 * either that nullable form or a concrete Size. ParseNullSize keeps missing components as null
 * while ParseSize requires both. Both rethrow a failed conversion as an Exception listing the
 * component types, with "null" for absent ones. Equality is field by field on the nullable values.
 */
using System;
using System.Linq;
using System.Diagnostics.Contracts;
using QuameRio;
using Zendazo.Runtime;

namespace QuameRio
{
    public struct NullSize
    {
        public int? Width;
        public int? Height;

        public static readonly Size ZeroSize = new Size(0, 0);
        /// <summary>
        /// Both fields null; ParseNullSize also returns this for a null tuple.
        /// </summary>
        public static readonly NullSize Null = new NullSize(null, null);

        public NullSize(int? w, int? h)
        {
            this.Width = w;
            this.Height = h;
        }

        /// <summary>
        /// Each non-null component must be a boxed double and is truncated toward zero, so (12.5,
        /// null) gives {12,null}. The catch block re-reads both elements only to build its message,
        /// so a bad tuple surfaces as an Exception rather than the original cast error.
        /// </summary>
        public static NullSize ParseNullSize(ZendazoTuple s)
        {
            if (s == null)
                return Null;
            try
            {
                var sz = new NullSize();
                {
                    object o = s[0];
                    if (o != null)
                        sz.Width = (int)(double)o;
                }

                {
                    object o = s[1];
                    if (o != null)
                        sz.Height = (int)(double)o;
                }

                return sz;
            }
            catch
            {
                string s1 = "null";
                string s2 = "null";
                {
                    object o = s[0];
                    if (o != null)
                        s1 = o.GetType().ToString();
                }

                {
                    object o = s[1];
                    if (o != null)
                        s2 = o.GetType().ToString();
                }

                throw new Exception(
                    string.Format("invalid tuple passed as nullsize: conversion from tuple with types of {0} and {1} instead of int? and int?",
                        s1, s2));
            }
        }

        /// <summary>
        /// Unlike ParseNullSize, a null component fails the unboxing cast here and appears as null
        /// in the thrown message; (3.0, 4.0) gives Size(3, 4).
        /// </summary>
        public static Size ParseSize(ZendazoTuple s)
        {
            try
            {
                var sz = new Size();
                sz.Width = (int)(double)s[0];
                sz.Height = (int)(double)s[1];
                return sz;
            }
            catch
            {
                string s1 = "null";
                string s2 = "null";
                {
                    object o = s[0];
                    if (o != null)
                        s1 = o.GetType().ToString();
                }

                {
                    object o = s[1];
                    if (o != null)
                        s2 = o.GetType().ToString();
                }

                throw new Exception(
                    string.Format("invalid tuple passed as size: conversion from tuple with types of {0} and {1} instead of int and int",
                        s1, s2));
            }
        }

        /// <summary>
        /// Absent components print as null, e.g. {null,20}.
        /// </summary>
        public override string ToString()
        {
            var s = "{";
            if (Width.HasValue)
                s += Width.Value;
            else
                s += "null";
            s += ",";
            if (Height.HasValue)
                s += Height.Value;
            else
                s += "null";
            s += "}";
            return s;
        }

        [System.Runtime.TargetedPatchingOptOut("Performance critical to inline across NGen image boundaries")]
        public static bool operator ==(NullSize sz1, NullSize sz2)
        {
            return sz1.Width == sz2.Width && sz1.Height == sz2.Height;
        }

        [System.Runtime.TargetedPatchingOptOut("Performance critical to inline across NGen image boundaries")]
        public static bool operator !=(NullSize sz1, NullSize sz2)
        {
            return !(sz1 == sz2);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is NullSize))
                return false;
            var sz = (NullSize)obj;
            return sz.Width == Width && sz.Height == Height;
        }

        /// <summary>
        /// Absent components hash as 0, so {3,5} hashes to 3 ^ 5 = 6, and {null,5} and {0,5} share
        /// a hash while comparing unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return (Width ?? 0) ^ (Height ?? 0);
        }
    }
}
