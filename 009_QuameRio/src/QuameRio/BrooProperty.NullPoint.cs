/*
 * Carries a point whose X and Y may each be absent, and turns script tuples into concrete Points
 * with missing parts filled by zero.
 */
using System;
using System.Linq;
using System.Diagnostics.Contracts;
using QuameRio;
using Zendazo.Runtime;

namespace QuameRio
{
    public struct NullPoint
    {
        public int? X;
        public int? Y;

        public static readonly Point ZeroPoint = new Point(0, 0);
        public static readonly NullPoint Null = new NullPoint(null, null);

        public NullPoint(int? x, int? y)
        {
            this.X = x;
            this.Y = y;
        }
        
        /// <summary>
        /// A null tuple or a null component becomes 0, and components must be boxed doubles
        /// truncated by the cast, so (2.7, null) gives Point(2, 0). Any failure is caught and
        /// rethrown as an Exception that names both component types.
        /// </summary>
        public static Point ParsePoint(ZendazoTuple s)
        {
            if (s == null)
                return new Point(0, 0);
            try
            {
                object ox = s[0];
                object oy = s[1];

                var x = ox == null ? 0 : (int)(double)ox;
                var y = oy == null ? 0 : (int)(double)oy;
                return new Point(x, y);
            }
            catch
            {
                throw new Exception(
                    string.Format("invalid tuple passed as point: conversion from tuple with types of {0} and {1} instead of int and int",
                        s[0].GetType(), s[1].GetType()));
            }
        }

        /// <summary>
        /// Absent coordinates print literally, e.g. {5,null}.
        /// </summary>
        public override string ToString()
        {
            var s = "{";
            if (X.HasValue)
                s += X.Value;
            else
                s += "null";
            s += ",";
            if (Y.HasValue)
                s += Y.Value;
            else
                s += "null";
            s += "}";
            return s;
        }
    }
}
