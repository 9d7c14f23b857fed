/*
 * Builds a support archive as a gzipped tar for LogPoster. WriteTarGzip gathers logs, settings,
 * registry files, RAATServer settings and logs, an optional encoded collection and a
 * system_info.txt, places them under one top folder named after FileName, and returns the archive
 * path. Files that may be in use are copied into a private temp folder first, and the log writer
 * is frozen while its logs are read. Temporary copies and that folder are deleted whether tarring
 * finishes or fails.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

using Base;

using Eldelin.Msg.Music.Dump;
using Eldelin.Exceptions;
using Eldelin.Support;

namespace Eldelin.Support
{
	class SupportPackage : LogPoster.Postable
	{
		/// <summary>
		/// Without a collection, no collection dump goes into the archive.
		/// </summary>
		public SupportPackage(string support_id, string clientinfo)
		{
			_support_id = support_id;
			_clientinfo = clientinfo;
		}

		/// <summary>
		/// This overload requires a non-null collection, which is encoded into the archive.
		/// </summary>
		public SupportPackage(string support_id, Collection collection, string clientinfo)
		{
			_support_id = support_id;
			if (collection == null)
				throw new ArgumentNullException("collection");
			_collection = collection;
			_clientinfo = clientinfo;
		}

		public string FileName
		{
			get
			{
				// Minus ".tgz", this is also the top folder inside the archive: id 42 gives
				// "support_42_<serial>.tgz" and the folder "support_42_<serial>".
				return "support_" + _support_id + "_" + Debug.SerialNumber + ".tgz";
			}
		}

		//
		// return, in temp directory, the contents in TarGzip format
		//
		public string WriteTarGzip()
		{
			// tarball destination

			string tarGzipFileName = Path.Combine(Base.Utils.GetTempPath(), FileName);

			// gather all temporary files

			var tempfiles = new List<string>();

			// Snapshot copies go to a GUID-named folder; tempfiles records each copy so it can be
			// deleted later.
			var tmpdir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(tmpdir);

			var logfiles = new List<string>();
			// Log files are not copied here; they are tarred in place later while the writer is
			// frozen.
			foreach (var x in Directory.GetFiles(Path.Combine(Base.Utils.GetLocalApplicationDataDirectory(), "Logs")))
			{
				// don't ship archived logs (those that start with _)
				if (Path.GetFileName(x)[0] != '_')
					logfiles.Add(x);
			}

			var settingsfiles = new List<string>();

			// Settings files are copied with read/write sharing, so files held open elsewhere can
			// still be read; a file that fails is logged and left out.
			foreach (var x in Directory.GetFiles(Path.Combine(Base.Utils.GetLocalApplicationDataDirectory(), "Settings"))) {
				try {
					settingsfiles.Add(_SnapshotToTempDir(tmpdir, tempfiles, x));
				} catch(Exception ex) {
					Debug.WriteError("while snapshotting '{0}' for support pkg: {1}", x, ex);
				}
			}

			var registryfiles = new List<string>();

			string registrydir = Path.Combine(Base.Utils.GetLocalApplicationDataDirectory(), "Database", "Registry");

			// Registry files are found recursively and tarred in place, keeping their subfolder
			// paths.
			foreach (var x in Base.Utils.IterateFilesRecursively(registrydir)) {
				try {
					registryfiles.Add(x);
				} catch(Exception ex) {
					Debug.WriteError("while snapshotting '{0}' for support pkg: {1}", x, ex);
				}
			}

			var raatdirfiles = new List<string>();

			// RAATServer sits beside the application data directory under the same parent; its
			// Settings and Logs folders are optional and are snapshotted like the settings.
			string raatdir = Path.Combine(Path.GetDirectoryName(Base.Utils.GetLocalApplicationDataDirectory()), "RAATServer");
			if (Directory.Exists(Path.Combine(raatdir, "Settings")))
			{
				foreach (var x in Directory.GetFiles(Path.Combine(raatdir, "Settings")))
				{
					try
					{
						raatdirfiles.Add(_SnapshotToTempDir(tmpdir, tempfiles, x));
					}
					catch (Exception ex)
					{
						Debug.WriteError("while snapshotting '{0}' for support pkg: {1}", x, ex);
					}
				}
			}

			var raatdirlogfiles = new List<string>();

			if (Directory.Exists(Path.Combine(raatdir, "Logs")))
			{
				foreach (var x in Directory.GetFiles(Path.Combine(raatdir, "Logs")))
				{
					try
					{
						raatdirlogfiles.Add(_SnapshotToTempDir(tmpdir, tempfiles, x));
					}
					catch (Exception ex)
					{
						Debug.WriteError("while snapshotting '{0}' for support pkg: {1}", x, ex);
					}
				}
			}

			var roonreadyfiles = new List<string>();

			string collectionFileName = null;
			// A failed collection dump is logged, and the package is built without it.
			if (_collection != null) {
				try {
					collectionFileName = Path.Combine(Base.Utils.GetTempPath(), "collection.fse");
					using (var fs = File.OpenWrite(collectionFileName)) {
						Messaging.FSEMessageHelper.EncodeBinaryMessageToStream(_collection, fs);
					}
					tempfiles.Add(collectionFileName);
				} catch(Exception ex) {
					Debug.WriteError("while writing collection dump for support pkg: {0}", ex);
				}
			}

			string sysInfoFileName = null; // (optional) system_info.txt

			// write out sysinfo

			var sysinfo = ExceptionUtils.SysInfoToString();
			var additionalsysinfo = _GetAdditionalSystemInfo();
			if (_clientinfo != null)
				sysinfo += "\n" + _clientinfo;
			if (additionalsysinfo != null)
				sysinfo += "\n" + additionalsysinfo;

			var system_info = Path.Combine(Base.Utils.GetTempPath(), "system_info.txt");
			// Unlike the gathering steps, a failure writing this file propagates to the caller.
			File.WriteAllText(system_info, sysinfo);

			// write tarball

			using (var fs = File.OpenWrite(tarGzipFileName))
			{
				using (var gzfs = new GZipOutputStream(fs))
				{
					// The streams nest file → gzip → tar, so disposal closes the tar, then the
					// gzip, then the file.
					using (var tar = TarArchive.CreateOutputTarArchive(gzfs))
					{
						try
						{
							string innertardir = Path.GetFileNameWithoutExtension(FileName);

							// write the logs - do it separately so the default logger can be frozen, manually resetting
							// the logger until it's done.  this prevents file access errors due to the logger's use of
							// the same files that we're packaging

							if (Base.Log.LogWriter is FileLogWriter)
								((FileLogWriter)Base.Log.LogWriter).Freeze();
							else if (Base.Log.LogWriter is MultiLogWriter)
								((MultiLogWriter)Base.Log.LogWriter).Freeze();
							try
							{
								foreach (var x in logfiles)
								{
									var entry = TarEntry.CreateEntryFromFile(x);
									entry.Name = _TarDirCombine(innertardir, "Logs", Path.GetFileName(x));
									// false means no recursion: each entry is one file with an
									// explicit forward-slash name.
									tar.WriteEntry(entry, false);
								}
							}
							finally
							{
								if (Base.Log.LogWriter is FileLogWriter)
									((FileLogWriter)Base.Log.LogWriter).Unfreeze();
								else if (Base.Log.LogWriter is MultiLogWriter)
									((MultiLogWriter)Base.Log.LogWriter).Unfreeze();
							}

							foreach (var x in settingsfiles)
							{
								var entry = TarEntry.CreateEntryFromFile(x);
								entry.Name = _TarDirCombine(innertardir, "Settings", Path.GetFileName(x));
								tar.WriteEntry(entry, false);
							}

							foreach (var x in registryfiles)
							{
								var entry = TarEntry.CreateEntryFromFile(x);
								var segments = new List<string>();
								segments.Add(innertardir);
								segments.Add("Registry");
								// Keeps the path below the registry folder: with
								// /x/Database/Registry and file /x/Database/Registry/a/b.dat, the
								// remainder "a/b.dat" splits on either slash into a and b.dat,
								// giving "<top>/Registry/a/b.dat".
								segments.AddRange(x.Substring(registrydir.Length + 1).Split('\\', '/'));
								entry.Name = _TarDirCombine(segments.ToArray());
								tar.WriteEntry(entry, false);
							}

							foreach (var x in raatdirfiles)
							{
								var entry = TarEntry.CreateEntryFromFile(x);
								entry.Name = _TarDirCombine(innertardir, "RAATServer", "Settings", Path.GetFileName(x));
								tar.WriteEntry(entry, false);
							}

							foreach (var x in raatdirlogfiles)
							{
								var entry = TarEntry.CreateEntryFromFile(x);
								entry.Name = _TarDirCombine(innertardir, "RAATServer", "Logs", Path.GetFileName(x));
								tar.WriteEntry(entry, false);
							}

							foreach (var x in roonreadyfiles)
							{
								var entry = TarEntry.CreateEntryFromFile(x);
								entry.Name = _TarDirCombine(innertardir, "ZalsabexReady", Path.GetFileName(x));
								tar.WriteEntry(entry, false);
							}

							if (collectionFileName != null) {
								var entry = TarEntry.CreateEntryFromFile(collectionFileName);
								entry.Name = _TarDirCombine(innertardir, Path.GetFileName(collectionFileName));
								tar.WriteEntry(entry, false);
								try {
									File.Delete(collectionFileName);
								} catch { }
							}

							{
								var entry = TarEntry.CreateEntryFromFile(system_info);
								entry.Name = _TarDirCombine(innertardir, Path.GetFileName(system_info));
								tar.WriteEntry(entry, false);
								try {
									File.Delete(system_info);
								} catch { }
							}

							if (sysInfoFileName != null)
							{
								try
								{
									var entry = TarEntry.CreateEntryFromFile(sysInfoFileName);
									entry.Name = _TarDirCombine(innertardir, Path.GetFileName(sysInfoFileName));
									tar.WriteEntry(entry, false);
								}
								catch { }
							}
						} catch(Exception ex) {
							Debug.WriteWarning("while tarring support package: " + ex);
							// Logged and rethrown so the caller sees the failure; the finally
							// block still cleans up.
							throw;
						} finally
						{
							foreach (var f in tempfiles)
							{
								try
								{
									File.Delete(f);
								}
								catch
								{
								}
							}
							try
							{
								// A non-recursive Directory.Delete succeeds only on an empty
								// folder; a failure is ignored.
								Directory.Delete(tmpdir);
							}
							catch
							{
							}
						}
					}
				}
			}

			return tarGzipFileName;
		}

		static string _CleanPath(
			string path
			)
		{
			// Keeps letters, digits, - ( ) [ ] _ , space and dot, and replaces every other
			// character with '_', so "a/b:c.txt" becomes "a_b_c.txt".
			var cleanpath = new StringBuilder();
			foreach (var c in path)
			{
				if (Char.IsLetterOrDigit(c) ||
					c == '-' ||
					c == '(' ||
					c == ')' ||
					c == '[' ||
					c == ']' ||
					c == '_' ||
					c == ',' ||
					c == ' ' ||
					c == '.')
				{
					cleanpath.Append(c);
				}
				else
				{
					cleanpath.Append('_');
				}
			}
			return cleanpath.ToString();
		}

		/// <summary>
		/// Copies path into tmpdir under its own file name and records the copy for cleanup only
		/// after it completes; errors are logged and rethrown, and the callers log them again.
		/// </summary>
		string _SnapshotToTempDir(string tmpdir, List<string> tmpfiles, string path)
		{
			try {
				string tmppath = Path.Combine(tmpdir, Path.GetFileName(path));
				using (var fsin = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (var fsout = new FileStream(tmppath, FileMode.Create))
				{
					Utils.CopyStream(fsin, fsout);
				}
				tmpfiles.Add(tmppath);
				return tmppath;
			} catch(Exception ex) {
				Debug.WriteError("while snapshotting file, {0}, for support pkg: {1}", path, ex);
				throw;
			}
		}

		//
		// Combine tar directory components.
		//
		string _TarDirCombine(params string[] segments)
		{
			// Joins segments with '/' and trims the trailing slash: ("a","b") gives "a/b", and no
			// segments gives an empty string.
			var combiner = new StringBuilder();

			foreach(var segment in segments) {
				combiner.Append(segment);
				combiner.Append('/');
			}

			if(combiner.Length > 0)
				combiner.Length--;

			return combiner.ToString();
		}

		/// <summary>
		/// The try body returns null, so this adds nothing to the system text.
		/// </summary>
		string _GetAdditionalSystemInfo()
		{
			try {
				return null;
			} catch(Exception ex) {
				Debug.WriteError(ex.ToString());
			}
			return null;
		}

		string _support_id;
		Collection _collection;
		string _clientinfo;
	}
}
