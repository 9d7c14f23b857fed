/*
 * A key-value store built on EldelinRegistry with an empty product, so each key is a file directly
 * under its own settings root. That root defaults to a "Settings" folder in application data and
 * is created whenever it is set.
 */
using System.IO;

namespace Eldelin
{
	public sealed class EldelinSettings : EldelinRegistry
	{
		static string __defaultroot;

		public static string DefaultRoot {
			get {
				if( __defaultroot == null )
					DefaultRoot = Path.Combine( Base.Utils.GetLocalApplicationDataDirectory(), "Settings" );
				return __defaultroot;
			}
			set {
				__defaultroot = value;
				Directory.CreateDirectory( __defaultroot );
			}
		}

		/// <summary>
		/// A null root falls back to DefaultRoot.
		/// </summary>
		public EldelinSettings( string root, string key ) : base( root ?? EldelinSettings.DefaultRoot, "", key ) {
		}

		public EldelinSettings( string key ) : base( EldelinSettings.DefaultRoot, "", key ) {}

		public static EldelinSettings Get( string key )
		{
			return new EldelinSettings( key );
		}
	}
}
