/*
 * Stores string values as one file per key at root/product/key, with typed accessors layered over
 * one string getter and setter. A read returns, in order of preference, the last value this
 * instance wrote, a command-line argument named like the key, the file's contents, or else an
 * empty string. Static helpers list, dump and delete product folders under a root that defaults to
 * a per-user application-data directory.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;

namespace Eldelin
{
	public class EldelinRegistry
	{
		static string __defaultroot;

		public static string DefaultRoot {
			get {
				// The getter assigns through the setter, so the default directory is created on
				// first use; assigning any other root creates that directory too.
				if( __defaultroot == null )
					DefaultRoot = Path.Combine( Path.Combine( Base.Utils.GetLocalApplicationDataDirectory(), "Database" ), "Registry" );
				return __defaultroot;
			}
			set {
				__defaultroot = value;
				Directory.CreateDirectory( __defaultroot );
			}
		}

		string _root;
		/// <summary>
		/// Set only by a successful SetString and cleared by Delete. While it is non-null it
		/// shadows both the command line and the file.
		/// </summary>
		string _value; // Current value -- intentionally not the original value loaded from disk, which may be um, corrupt.
		public string Product { get; private set; }
		public string Key { get; private set; }

		private EldelinRegistry()
		{
		}

		/// <summary>
		/// This constructor rejects a null or empty key and creates the given root. The
		/// two-argument constructor uses DefaultRoot, whose getter creates it.
		/// </summary>
		public EldelinRegistry( string root, string product, string key ) : this()
		{
			if( root == null || product == null || key == null || key == "" )
				throw new System.ArgumentException();

			_root = root;
			Directory.CreateDirectory( _root );

			Product = product;
			Key = key;
		}

		public EldelinRegistry( string product, string key ) : this()
		{
			if( product == null )
				throw new System.ArgumentException( "product" );
			if( key == null )
				throw new System.ArgumentException( "key" );
			if( key == "" )
				throw new System.ArgumentException( "key (empty)" );

			_root = EldelinRegistry.DefaultRoot;

			Product = product;
			Key = key;
		}

		public static EldelinRegistry Get( string product, string key )
		{
			return new EldelinRegistry( product, key );
		}

		static public string[] GetProducts()
		{
			return GetProducts( EldelinRegistry.DefaultRoot );
		}

		static public string[] GetProducts( string root )
		{
			List<string> products = new List<string>();

			// Product names are the immediate subdirectory names; a missing root gives an empty
			// array.
			if( Directory.Exists( root ) ) {
				foreach( string dir in Directory.GetDirectories( root ) )
					products.Add( Path.GetFileName( dir ) );
			}

			return products.ToArray();
		}

		static public string[] GetProperties( string product )
		{
			return GetProperties( EldelinRegistry.DefaultRoot, product );
		}

		static public string[] GetProperties( string root, string product )
		{
			string target = Path.Combine( root, product );
			List<string> properties = new List<string>();

			if( Directory.Exists( target ) ) {
				foreach( string file in Directory.GetFiles( target ) )
					properties.Add( Path.GetFileName( file ) );
			}

			return properties.ToArray();
		}

		static public string ListProduct( string product )
		{
			return ListProduct( EldelinRegistry.DefaultRoot, product );
		}

		static public string ListProduct( string root, string product )
		{
			StringBuilder sb = new StringBuilder();

			// Both slash kinds become the platform separator and one leading separator is dropped,
			// so "/a\b" on Unix becomes "a/b". An empty product string throws at product[0].
			product = product.Replace( "/",Path.DirectorySeparatorChar.ToString() ).Replace( "\\",Path.DirectorySeparatorChar.ToString() );
			if( product[0] == Path.DirectorySeparatorChar )
				product = product.Substring( 1 );

			string target = Path.Combine( root, product );
			if( !Directory.Exists( target ) )
				return "";

			// Paths are shown relative to root by cutting root's length off the front. Each file
			// is shown only by its first line of content.
			sb.AppendFormat( "Listing {0}\n", target.Substring( root.Length ) );

			foreach( string subDir in Directory.GetDirectories( target ) ) {
				string subTarget = subDir.Substring( root.Length );
				sb.AppendFormat( "    + {0}{1}\n", subTarget, Path.DirectorySeparatorChar );
			}

			foreach( string file in Directory.GetFiles( target ) ) {
				using( StreamReader sr = new StreamReader( File.OpenRead( file ) ) )
					sb.AppendFormat( "    {0} :: {1}\n", Path.GetFileName( file ), sr.ReadLine() );
			}

			return sb.ToString();
		}

		static public void DeleteProduct( string product )
		{
			DeleteProduct( EldelinRegistry.DefaultRoot, product );
		}

		static public void DeleteProduct( string root, string product )
		{
			try {
				// Deletes the product folder recursively; any failure, including a missing folder,
				// is swallowed.
				Directory.Delete( Path.Combine( root, product ), true );
			} catch { }
		}

		public string MultiLineString { get { return GetMultiLineString(); } }

		public string String {
			get {
				return GetString();
			}
			set {
				SetString( value );
			}
		}

		public double Double {
			get {
				// Text that is empty or fails to parse yields 0, because TryParse sets its out
				// value to 0 on failure. The same fallback applies to Int and Long, and all three
				// parse and format with the current culture.
				var f = 0.0;
				double.TryParse( String, out f );
				return f;
			}
			set {
				String = value.ToString();
			}
		}

		public int Int {
			get {
				var i = 0;
				int.TryParse( String, out i );
				return i;
			}
			set {
				String = value.ToString();
			}
		}

		public long Long {
			get {
				var i = (long)0;
				long.TryParse( String, out i );
				return i;
			}
			set {
				String = value.ToString();
			}
		}

		public bool Bool {
			get {
				var s = String;
				// "true" in any case, or any nonzero integer, reads as true; the setter stores "1"
				// or "0".
				if( s.ToLower() == "true" ) return true;
				int i;
				if( int.TryParse( s, out i ) && (i != 0) ) return true;
				return false;
			}
			set {
				String = value ? "1" : "0";
			}
		}

		public bool Exists {
			get {
				// This is true when a command-line value with the key's name exists, even if no
				// file does; the cached _value is not checked.
				return EldelinCommandLine.Get( Key ) != null || File.Exists( Path.Combine( Path.Combine( _root, Product ), Key ) );
			}
		}

		public void Delete()
		{
			try
			{
				// The cache is cleared first, so a later read falls back to the command line or
				// the file even if the delete fails.
				_value = null;
				File.Delete( Path.Combine( Path.Combine( _root, Product ), Key ) );
			}
			catch {}
		}

		string GetString()
		{
			if( _value != null )
				return _value;

			// The command-line lookup uses only Key, not Product, so "-x=5" overrides key x in
			// every product.
			var s = EldelinCommandLine.Get( Key );
			if( s != null )
				return s;

			s = Path.Combine( Path.Combine( _root, Product), Key );
			if( File.Exists( s ) ) {
				try {
					using( var sr = new StreamReader( s ) )
						return sr.ReadLine().Trim();
				} catch {}
			}

			return "";
		}

		string GetMultiLineString()
		{
			if( _value != null )
				return _value;

			var s = EldelinCommandLine.Get( Key );
			if( s != null )
				return s;

			s = Path.Combine( Path.Combine( _root, Product), Key );
			if( File.Exists( s ) ) {
				try {
					// Unlike GetString, this returns the whole file untrimmed, including the line
					// ending that SetString's WriteLine adds.
					using( var sr = new StreamReader( s ) )
						return sr.ReadToEnd();
				} catch {}
			}

			return "";
		}

		void SetString( string v )
		{
			try {
				// Trimming here matches GetString's trim, so a stored value keeps no surrounding
				// whitespace. A null value throws here and is only logged.
				v = v.Trim();

				var productDir = Path.Combine( _root, Product );
				try { Directory.CreateDirectory( productDir ); } catch {}
				var file = Path.Combine( productDir, Key );
				// The old file is removed first because File.OpenWrite does not truncate; writing
				// a shorter value over a longer one would otherwise leave the old tail.
				if( File.Exists( file ) ) {
					try { File.Delete( file ); } catch {}
				}

				using( var sw = new StreamWriter( File.OpenWrite( file ) ) ) {
					sw.WriteLine( v );
				}

				// The cache is updated only after the write succeeds, so a failed write keeps the
				// previous cached value.
				_value = v;
			} catch( Exception e ) {
				Debug.WriteError( "could not write key: " + Key + " = " + v + " -- " + e.Message );
			}
		}
	}
}
