/*
 * Registers conversion for nullable Point values between the text "x,y", two encoded integers, and
 * back. Both coordinates are required, and TryParse has no underscore form for an absent one.
 */
using System;
using System.IO;
using System.Linq;
using System.Diagnostics.Contracts;
using QuameRio;
using Zendazo.Runtime;

namespace QuameRio
{
    [ZendazoCustomValue(typeof(Point?))]
    public class Nullable_Point : ICustomValue
    {
        /// <summary>
        /// Needs exactly two comma-separated parts, each trimmed and parsed as an integer;
        /// otherwise it returns false with bs null. Example: "3, -7" stores 3 then -7.
        /// </summary>
        public bool TryParse(string text, out byte[] bs)
        {
            bs = null;
            var e = text.Split(',');
            if (e.Length != 2)
                return false;
            var x = e[0].Trim();
            var y = e[1].Trim();
            int px;
            int py;

            {
                int ix;
                if (Base.Utils.TryParseInt(x, out ix))
                    px = ix;
                else
                    return false;
            }

            {
                int iy;
                if (Base.Utils.TryParseInt(y, out iy))
                    py = iy;
                else
                    return false;
            }

            var ms = new MemoryStream();
            BinaryHelper.WriteInteger(px, ms);
            BinaryHelper.WriteInteger(py, ms);
            bs = ms.ToArray();

            return true;
        }

        public object Instantiate(byte[] bs, int off, int count)
        {
            var x = BinaryHelper.ReadInteger(bs, ref off);
            var y = BinaryHelper.ReadInteger(bs, ref off);
            return new Point(x, y);
        }

        /// <summary>
        /// Reads X then Y in the order TryParse wrote them and prints them as x,y, e.g. 3,-7.
        /// </summary>
        public string PrettyPrint(byte[] bs, int off, int count)
        {
            int? x = BinaryHelper.ReadInteger(bs, ref off);
            int? y = BinaryHelper.ReadInteger(bs, ref off);
            return string.Format("{0},{1}", (x.HasValue ? x.ToString() : "_"), (y.HasValue ? y.ToString() : "_"));
        }
    }
}
