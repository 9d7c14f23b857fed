/*
 * Converts Padding values between the text "left,top,right,bottom", four encoded integers, and
 * back. TryParse writes the components in that order, and Instantiate and PrettyPrint read them in
 * the same order from off, so all three methods must agree on it.
 */
using System;
using System.IO;
using System.Linq;
using System.Diagnostics.Contracts;
using QuameRio;
using Zendazo.Runtime;

namespace QuameRio
{
    [ZendazoCustomValue(typeof(Padding))]
    public class PaddingCustomValue : ICustomValue
    {
        /// <summary>
        /// Needs exactly four parts, each trimmed and accepted by Base.Utils.TryParseInt, so
        /// "1,2,3" returns false with bs null. Example: "0, 4, 0, 4" stores 0, 4, 0, 4.
        /// </summary>
        public bool TryParse(string text, out byte[] bs)
        {
            bs = null;
            var e = text.Split(',');
            if (e.Length != 4)
                return false;
            var left = e[0].Trim();
            var top = e[1].Trim();
            var right = e[2].Trim();
            var bottom = e[3].Trim();
            int pleft;
            int ptop;
            int pright;
            int pbottom;

            {
                int x;
                if (Base.Utils.TryParseInt(left, out x))
                    pleft = x;
                else
                    return false;
            }

            {
                int x;
                if (Base.Utils.TryParseInt(top, out x))
                    ptop = x;
                else
                    return false;
            }

            {
                int x;
                if (Base.Utils.TryParseInt(right, out x))
                    pright = x;
                else
                    return false;
            }

            {
                int x;
                if (Base.Utils.TryParseInt(bottom, out x))
                    pbottom = x;
                else
                    return false;
            }

            var ms = new MemoryStream();
            BinaryHelper.WriteInteger(pleft, ms);
            BinaryHelper.WriteInteger(ptop, ms);
            BinaryHelper.WriteInteger(pright, ms);
            BinaryHelper.WriteInteger(pbottom, ms);
            bs = ms.ToArray();

            return true;
        }

        /// <summary>
        /// Builds the Padding from left, top, right and bottom in the written order, with each
        /// ReadInteger advancing off.
        /// </summary>
        public object Instantiate(byte[] bs, int off, int count)
        {
            var left = BinaryHelper.ReadInteger(bs, ref off);
            var top = BinaryHelper.ReadInteger(bs, ref off);
            var right = BinaryHelper.ReadInteger(bs, ref off);
            var bottom = BinaryHelper.ReadInteger(bs, ref off);
            return new Padding(left, top, right, bottom);
        }

        /// <summary>
        /// Gives the text without spaces, so "0, 4, 0, 4" prints as 0,4,0,4, which parses back to
        /// the same bytes.
        /// </summary>
        public string PrettyPrint(byte[] bs, int off, int count)
        {
            var left = BinaryHelper.ReadInteger(bs, ref off);
            var top = BinaryHelper.ReadInteger(bs, ref off);
            var right = BinaryHelper.ReadInteger(bs, ref off);
            var bottom = BinaryHelper.ReadInteger(bs, ref off);
            return string.Format("{0},{1},{2},{3}", left, top, right, bottom);
        }
    }
}
