/*
 * Converts NullSize values between the text "w,h", bytes, and back. Each component may be "_" for
 * absent, the keyword auto or fill, or an integer. Keywords are stored as the LayoutSize
 * sentinels, so in the encoding they are ordinary negative numbers.
 */
using System;
using System.IO;
using System.Linq;
using System.Diagnostics.Contracts;
using QuameRio;
using Zendazo.Runtime;

namespace QuameRio
{
    [ZendazoCustomValue(typeof(NullSize))]
    public class NullSizeCustomValue : ICustomValue
    {
        /// <summary>
        /// Returns false unless there are exactly two comma-separated parts and each is recognised.
        /// Example: "auto, 40" stores width -2 and height 40, and "_,fill" stores an absent width
        /// and height -1.
        /// </summary>
        public bool TryParse(string text, out byte[] bs)
        {
            bs = null;
            var e = text.Split(',');
            if (e.Length != 2)
                return false;
            var w = e[0].Trim();
            var h = e[1].Trim();
            int? width;
            int? height;

            if (w == "_")
                width = null;
            else if (w == "auto")
                width = LayoutSize.Auto;
            else if (w == "fill")
                width = LayoutSize.Fill;
            else
            {
                int x;
                if (Base.Utils.TryParseInt(w, out x))
                    width = x;
                else
                    return false;
            }

            if (h == "_")
                height = null;
            else if (h == "auto")
                height = LayoutSize.Auto;
            else if (h == "fill")
                height = LayoutSize.Fill;
            else
            {
                int x;
                if (Base.Utils.TryParseInt(h, out x))
                    height = x;
                else
                    return false;
            }

            var ms = new MemoryStream();
            BinaryHelper.WriteOptionalInteger(width, ms);
            BinaryHelper.WriteOptionalInteger(height, ms);
            bs = ms.ToArray();

            return true;
        }

        /// <summary>
        /// Reads width then height in the order TryParse wrote them, advancing off past each.
        /// </summary>
        public object Instantiate(byte[] bs, int off, int count)
        {
            var w = BinaryHelper.ReadOptionalInteger(bs, ref off);
            var h = BinaryHelper.ReadOptionalInteger(bs, ref off);
            return new NullSize(w, h);
        }

        /// <summary>
        /// Keywords are not restored, so the bytes from "auto, 40" print as -2,40.
        /// </summary>
        public string PrettyPrint(byte[] bs, int off, int count)
        {
            var w = BinaryHelper.ReadOptionalInteger(bs, ref off);
            var h = BinaryHelper.ReadOptionalInteger(bs, ref off);
            return string.Format("{0},{1}", (w.HasValue ? w.ToString() : "_"), (h.HasValue ? h.ToString() : "_"));
        }
    }
}
