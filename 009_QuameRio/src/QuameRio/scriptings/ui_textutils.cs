/*
 * Escape protects backslashes and brackets in text; TrimText trims every line of a multi-line
 * string.
 */
using System;

namespace QuameRio
{
	public static class TextUtils
	{
		public static string Escape(string s)
		{
			if (s == null) {
				return null;
			}

			return s.Replace("\\", "\\\\").Replace("[", "\\[");
		}

		public static string TrimText(string s)
		{
			if (s == null) {
				return "";
			}

			var sb = "";
			var lines = s.Split('\n');
			for (int i = 0; i < lines.Length; i++) {
				// No newline is added while the output is still empty, so leading blank lines
				// drop: "\n a \n" gives "a\n".
				if (i != 0 && sb.Length != 0) {
					sb += "\n";
				}

				sb += lines[i].Trim();
			}

			return sb;
		}
	}
}
