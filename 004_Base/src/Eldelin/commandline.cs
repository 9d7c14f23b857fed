/*
 * Parses the process arguments once, on first access, into a shared name-to-value map that the
 * getters read and Inject can overwrite; EldelinRegistry also checks this map before reading its
 * files.
 */
using System;
using System.Collections.Generic;
using Base;

namespace Eldelin
{
	public sealed class EldelinCommandLine
	{
		static Dictionary<string, string> __commandline;

		public static Dictionary<string,string> CommandLine {
			get {
				if( __commandline == null ) {
					__commandline = new Dictionary<string, string>();

					// Only arguments starting with "-" or "--" are kept. "--a=b=c" splits at the
					// first '=' into a="b=c", a bare "-v" becomes v="1", and a repeated name keeps
					// its last value.
					foreach( var arg in Base.CommandLine.Args ) {
						string larg;
						if( arg.StartsWith( "--" ) )
							larg = arg.Substring( 2 );
						else if( arg.StartsWith( "-" ) )
							larg = arg.Substring( 1 );
						else
							continue;
						var v = larg.Split( new char[]{'='}, 2 );
						if( v.Length == 1 )
							__commandline[v[0]] = "1";
						else
							__commandline[v[0]] = v[1];
					}
				}

				return __commandline;
			}
		}

		public static bool GetBool( string name )
		{
			string val;
			if( !CommandLine.TryGetValue( name, out val ) )
				return false;
			int ival;
			// For example, "TRUE" or "7" read as true, while "0", "no" or an absent name read as
			// false.
			return val.ToLower() == "true" || (Utils.TryParseInt( val, out ival ) && ival != 0);
		}

		public static int? GetInt( string name )
		{
			var val = Get( name );
			if( val != null ) {
				int ival;
				if( Utils.TryParseInt( val, out ival ) )
					return ival;
			}
			return null;
		}

		public static string Get( string name )
		{
			string r;
			CommandLine.TryGetValue( name, out r );
			return r;
		}

		public static void Inject( string name, string val )
		{
			CommandLine[name] = val;
		}
	}
}
