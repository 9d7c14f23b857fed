/*
 * Locates external executables by file name. ToolInfo appends ".exe" only for managed tools,
 * checks the application's resource search paths and then each PATH directory, and keeps the first
 * match. Each static wrapper class at the end holds one ToolInfo built by its static field
 * initializer, so each search runs once, no later than the first use of that class. Exe and Dir
 * throw when the tool was not found, while Found can be checked without throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Eldelin
{
	class ToolInfo
	{
		/// <summary>
		/// Only Managed changes the searched file name; Native and Shell both look up the base name
		/// unchanged.
		/// </summary>
		public enum ExecutableType
		{
			Managed, // run with mono
			Native,
			Shell,  // (e.g. a sh script)
		};

		string _exe;
		string _exename;
		string _dir;

		public string Exe { get { _Check(); return _exe; } }
		public string Dir { get { _Check(); return _dir; } }

		public bool Found { get { return (_exe != null) && (_dir != null); } }

		void _Check()
		{
			// The message names _exename, the file name that was searched for, such as "foo.exe"
			// for a managed tool.
			if( (_exe == null) || (_dir == null) )
				throw new System.Exception( "External tool binary not found: " + _exename );
		}

		// Tool must be in resource paths
		public ToolInfo( string basename, ExecutableType exectype )
		{
			try {
				switch( exectype )
				{
					// For example, a managed "foo" is searched as "foo.exe", while ("mono",
					// Native) is searched as plain "mono".
					case ExecutableType.Managed: _exename = basename + ".exe"; break;
					case ExecutableType.Shell: _exename = basename + ""; break;
					default: _exename = basename + ""; break;
				}

				// Resource paths come first, so a bundled copy wins over one installed elsewhere
				// on PATH.
				List<string> searchpaths = new List<string>( Base.Utils.ResourceSearchPaths );

				// PATH is split only on ':'. Empty entries from "::" or a trailing colon are
				// dropped, and an unset PATH adds nothing.
				foreach( var p in (Environment.GetEnvironmentVariable( "PATH" ) ?? "")
					.Split( new char[]{ ':' }, StringSplitOptions.RemoveEmptyEntries ) )
					searchpaths.Add( p );

				foreach( var dir in searchpaths ) {
					// Each candidate is the directory joined with the file name; the loop stops at
					// the first existing file, so duplicates later in the list are ignored.
					var f = Path.Combine( dir, _exename );
					if( File.Exists( f ) ) {
						_dir = dir;
						_exe = f;
						break;
					}
				}
			} catch( Exception e ) {
				// Any failure during the search is logged and leaves the tool not found. A failure
				// while logging is also swallowed, so construction itself never throws.
				try
				{
					Debug.WriteError( "While trying to find: " + _exename + ": " + e );
				}
				catch
				{}
			}
		}
	}

	// External binaries
	public static class ProcessReaperInfo { static ToolInfo __info = new ToolInfo( "processreaper", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	/// <summary>
	/// This and every wrapper below repeat the pattern above: Exe and Dir throw if the binary is
	/// missing, while Found returns false.
	/// </summary>
	public static class AudioHelperArmInfo { static ToolInfo __info = new ToolInfo( "audio_helper_arm", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	public static class AudioHelperX86Info { static ToolInfo __info = new ToolInfo( "audio_helper_x86", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	/// <summary>
	/// Each wrapper owns a separate ToolInfo, so one missing binary does not affect lookups for the
	/// others.
	/// </summary>
	public static class CoreAudioHelperInfo { static ToolInfo __info = new ToolInfo( "coreaudio_helper", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	public static class SonavoxHelperInfo { static ToolInfo __info = new ToolInfo( "sonavox_audio_helper", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	public static class AlsaHelperInfo { static ToolInfo __info = new ToolInfo( "alsa_helper", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	public static class MediaToolInfo { static ToolInfo __info = new ToolInfo( "mediatool", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	/// <summary>
	/// The mono runtime is looked up as a Native tool, so the plain name "mono" is searched rather
	/// than "mono.exe".
	/// </summary>
	public static class MonoInfo { static ToolInfo __info = new ToolInfo( "mono", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	public static class LameInfo { static ToolInfo __info = new ToolInfo( "lame", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	public static class AnalyzerInfo { static ToolInfo __info = new ToolInfo( "analyzer", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	public static class CdParanoiaInfo { static ToolInfo __info = new ToolInfo( "cdparanoia", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	public static class TagToolInfo { static ToolInfo __info = new ToolInfo( "tagtool", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	/// <summary>
	/// Names are matched the way the file system matches them, so on a case-sensitive file system
	/// the capitalization here must match the binary exactly.
	/// </summary>
	public static class CdRipperInfo { static ToolInfo __info = new ToolInfo( "CdRipper", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	public static class ImageCompareInfo { static ToolInfo __info = new ToolInfo( "imagecompare", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }

	/// <summary>
	/// Because these wrappers are static classes, a lookup result is fixed for the life of the
	/// process; a binary added later is not found.
	/// </summary>
	public static class GenerateFingerprintInfo { static ToolInfo __info = new ToolInfo( "generatefingerprint", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	public static class BSortInfo { static ToolInfo __info = new ToolInfo( "bsort", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
	/// <summary>
	/// The hyphenated name is used verbatim as the file name, with no extension added.
	/// </summary>
	public static class EchoprintCodegenInfo { static ToolInfo __info = new ToolInfo( "echoprint-codegen", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }

	/// <summary>
	/// Like the others, this search runs once and its result is reused by every later call to Exe,
	/// Dir or Found.
	/// </summary>
	public static class RaatServerInfo { static ToolInfo __info = new ToolInfo( "RAATServer", ToolInfo.ExecutableType.Native ); public static string Exe { get { return __info.Exe; } } public static string Dir { get { return __info.Dir; } } public static bool Found { get { return __info.Found; } } }
}
