/*
 * Chooses the first existing path among the candidates and records it with its directory. Exe and
 * Dir throw when none exists, so callers should check Found first.
 */
using System;
using System.IO;

namespace Eldelin
{
	class ScriptInfo
	{
		string _exe;
		string _exename;
		string _dir;

		public string Exe { get { _Check(); return _exe; } }
		public string Dir { get { _Check(); return _dir; } }

		public bool Found { get { return (_exe != null) && (_dir != null); } }

		void _Check()
		{
			if( (_exe == null) || (_dir == null) )
				throw new System.Exception( "External tool binary not found: " + _exename );
		}

		public ScriptInfo( params string[] paths )
		{
			try {
				foreach( var p in paths ) {
					// The not-found message always uses the first candidate's file name, whichever
					// candidate matched or failed.
					_exename = Path.GetFileName( paths[0] );

					if( File.Exists( p ) ) {
						_dir = Path.GetDirectoryName( p );
						_exe = p;
						break;
					}
				}
			} catch( Exception e ) {
				try
				{
					Debug.WriteError( "While trying to find: " + paths[0] + " (or similar): " + e );
				}
				catch
				{}
			}
		}
	}
}
