/*
 * Converts Size values between the text "w,h", two encoded integers, and back, with width first in
 * both directions.
 */
using System;
using System.IO;
using System.Linq;
using System.Diagnostics.Contracts;
using QuameRio;
using Zendazo.Runtime;

namespace QuameRio
{
    [ZendazoCustomValue(typeof(Size))]
    public class SizeCustomValue : ICustomValue
    {
        /// <summary>
        /// Needs exactly two trimmed parts, each accepted by Base.Utils.TryParseInt; otherwise it
        /// returns false with bs null. Example: "640, 480" stores 640 then 480, while "640" alone
        /// returns false.
        /// </summary>
        public bool TryParse(string text, out byte[] bs)
        {
            bs = null;
            var e = text.Split(',');
            if (e.Length != 2)
                return false;
            var w = e[0].Trim();
            var h = e[1].Trim();
            int width;
            int height;

            {
                int x;
                if (Base.Utils.TryParseInt(w, out x))
                    width = x;
                else
                    return false;
            }

            {
                int x;
                if (Base.Utils.TryParseInt(h, out x))
                    height = x;
                else
                    return false;
            }

            var ms = new MemoryStream();
            BinaryHelper.WriteInteger(width, ms);
            BinaryHelper.WriteInteger(height, ms);
            bs = ms.ToArray();

            return true;
        }

        /// <summary>
        /// Reads width then height, advancing off past each.
        /// </summary>
        public object Instantiate(byte[] bs, int off, int count)
        {
            var w = BinaryHelper.ReadInteger(bs, ref off);
            var h = BinaryHelper.ReadInteger(bs, ref off);
            return new Size(w, h);
        }

        /// <summary>
        /// Prints width,height without spaces, e.g. 640,480.
        /// </summary>
        public string PrettyPrint(byte[] bs, int off, int count)
        {
            var w = BinaryHelper.ReadInteger(bs, ref off);
            var h = BinaryHelper.ReadInteger(bs, ref off);
            return string.Format("{0},{1}", w, h);
        }
    }
}
