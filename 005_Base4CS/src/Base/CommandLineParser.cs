using System;
using System.Collections.Generic;
using System.Text;

namespace Base
{
	public static class CommandLineParser
	{
		/// <summary>
		/// Splits a command line at whitespace outside quotes. Quoted parts keep their quotes.
		/// </summary>
		public static string[] Split(string commandline)
		{
			List<string> args = new List<string>();
			StringBuilder current = new StringBuilder();
			char quote = '\0';
			bool inarg = false;
			foreach (char c in commandline)
			{
				if (quote != '\0')
				{
					current.Append(c);
					if (c == quote)
						quote = '\0';
				}
				else if (char.IsWhiteSpace(c))
				{
					if (inarg)
					{
						args.Add(current.ToString());
						current.Clear();
						inarg = false;
					}
				}
				else
				{
					// A quote in the middle of a word also opens a quoted run, so a"b c" stays a
					// single argument.
					if (c == '"' || c == '\'')
						quote = c;
					current.Append(c);
					inarg = true;
				}
			}
			if (inarg)
				args.Add(current.ToString());
			return args.ToArray();
		}
	}
}
