/*
 * Path string helpers and thin wrappers over System.IO file and directory calls. The LongPath
 * string helpers split names on the last '/' or '\\', so either separator is accepted, and they
 * never touch the file system. LongPathDirectory, LongPathFile and LongPathFileInfo pass their
 * arguments straight to Directory, File and FileInfo, so those classes' exceptions reach the
 * caller unchanged.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.IO;
using System.Linq;



namespace Base.IO
{
	/// <summary>
    /// Path checking and normalizing utility methods.
    /// </summary>
    [SecuritySafeCritical]
    public static class LongPath
    {		
		/// <summary>
        /// Validates a path for invalid characters.
        /// </summary>
        public static bool IsValid(string path)
        {
            char[] invalidPathChars = Path.GetInvalidPathChars();
            char[] invalidFileChars = Path.GetInvalidFileNameChars();

            // Verify that we do not have any of our invalid characters.
            string fileName = GetFileName(path);
			// The name part is checked against the stricter file-name set first, then the whole
			// path against the path set; a hit in either returns false.
			foreach (char c in fileName)
				if (invalidFileChars.Contains(c))
					return false;
			foreach (char c in path)
				if (invalidPathChars.Contains(c))
					return false;

            return true;
        }

		public static string GetFileName(string fn)
		{
			var ls = fn.LastIndexOf('/');
			if (ls >= 0) {
				fn = fn.Substring(ls+1);
			}
			// A second pass on backslash handles mixed separators: "a/b\\c" becomes "b\\c" after
			// the first pass and then "c".
			ls = fn.LastIndexOf('\\');
			if (ls >= 0) {
				fn = fn.Substring(ls+1);
			}
			return fn;
		}

		public static string GetDirectoryName(string fn)
		{
			// Returns the text before the last '/' if there is one, else before the last '\\',
			// else empty; the separator is dropped, so "dir/file" gives "dir".
			var ls = fn.LastIndexOf('/');
			if (ls >= 0) {
				return fn.Substring(0, ls);
			}
			ls = fn.LastIndexOf('\\');
			if (ls >= 0) {
				return fn.Substring(0, ls);
			}
			return String.Empty;
		}

		public static string GetFileNameWithoutExtension(string fn)
		{
			fn = GetFileName(fn);
			// The dot is looked for only in the name part, so "v1.2/readme" gives "readme", and
			// ".bashrc" gives an empty string.
			var ld = fn.LastIndexOf('.');
			if (ld >= 0) {
				return fn.Substring(0, ld);
			}
			return fn;
		}

		public static string GetExtension(string fn)
		{
			// Null returns null here, whereas the other string helpers call methods on the string
			// and so throw on null.
			if (fn == null)
				return null;
			fn = GetFileName(fn);
			var ld = fn.LastIndexOf('.');
			// A trailing dot counts as no extension: "file." gives empty, and "a.tar.gz" gives
			// ".gz" with the dot included.
			if (ld >= 0 && ld < (fn.Length - 1)) {
				return fn.Substring(ld);
			}
			return String.Empty;
		}
		
		public static string NormalizeLongPath(string path)
		{
			return path;
		}
		
		public static DirectoryInfo GetDirectoryInfo(string path)
		{
			return new DirectoryInfo(path);
		}
		
		public static FileInfo GetFileInfo(string path)
		{
			return new FileInfo(path);
		}
	}

	[SecuritySafeCritical]
	public static class LongPathDirectory
	{
		public static bool Exists(string path)
		{
			return Directory.Exists(path);
		}
		
		public static string[] GetDirectories(string path)
		{
			return Directory.GetDirectories(path);
		}		
		
		public static string[] GetFiles(string path)
		{
			return Directory.GetFiles(path);
		}		

		public static void CreateDirectory(string path)
		{
			Directory.CreateDirectory(path);
		}
		
		public static void Move(string srcpath, string dstpath)
		{
			Directory.Move(srcpath, dstpath);
		}
		
		public static void Delete(string path, bool recursive)
		{
			Directory.Delete(path, recursive);
		}
		
		public static void Delete(string path)
		{
			Directory.Delete(path);
		}
						
		internal static bool IsDirectory(FileAttributes attributes)
		{
            // Masks out the Directory flag so that other attributes, such as ReadOnly, do not
            // affect the test.
            return ((attributes & FileAttributes.Directory) == FileAttributes.Directory);
		}
	}
	
	[SecuritySafeCritical]
	public static class LongPathFile
	{
		public static bool Exists(string path)
		{
			return File.Exists(path);
		}
		
		public static void Copy(string srcpath, string dstpath)
		{
			File.Copy(srcpath, dstpath);
		}
		
		public static void Move(string srcpath, string dstpath)
		{
			File.Move(srcpath, dstpath);
		}
		
		public static void Delete(string path)
		{
			File.Delete(path);
		}

		public static FileStream Open(string path, FileMode mode, FileAccess access, FileShare share)
		{
			return File.Open(path, mode, access, share);
		}
		
		public static FileStream OpenRead(string path)
		{
			// Opens an existing file only, and lets other handles read it but not write it.
			return Open(path, FileMode.Open, FileAccess.Read, FileShare.Read);
		}
		
		public static FileStream OpenWrite(string path)
		{
			// OpenOrCreate does not truncate, so writing fewer bytes than the file holds leaves
			// its old tail in place; FileShare.None blocks other opens meanwhile.
			return Open(path, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
		}
	}

	[SecuritySafeCritical]
	public class LongPathFileInfo
    {
    	public string FullPath { get; private set; }
    	public DateTime CreationTimeUtc { get; private set; }
    	public DateTime LastAccessTimeUtc { get; private set; }
    	public DateTime LastWriteTimeUtc { get; private set; }
    	public long Length { get; private set; }
    	public bool Exists { get; private set; }
		       
        public LongPathFileInfo(string path)
        {
        	this.FullPath = path;
        	var fi = new FileInfo(path);
        	// For a missing file or a directory path, the times stay at DateTime.MinValue, Length
        	// stays 0, and Exists is false.
        	if (fi.Exists) {
        		Exists = true;
        		CreationTimeUtc = fi.CreationTimeUtc;
        		LastAccessTimeUtc = fi.LastAccessTimeUtc;
        		LastWriteTimeUtc = fi.LastWriteTimeUtc;
        		Length = fi.Length;
        	} else
        		Exists = false;
        }

        /// <summary>
        /// Sets only the path and the existence flag, so the times and Length keep their default
        /// values.
        /// </summary>
        internal LongPathFileInfo(string path, bool exists)
        {
        	this.FullPath = path;
        	this.Exists = exists;
        }
        
		public static bool GetStatTicks(string path, out long creation_utc_ticks, out long lastwrite_utc_ticks)
		{
			// Both outputs are zeroed first because out parameters must be assigned on every path;
			// a missing file returns false with both outputs at 0.
			creation_utc_ticks = lastwrite_utc_ticks = 0;
			var fi = new FileInfo(path);
			if (fi.Exists) {
				creation_utc_ticks = fi.CreationTimeUtc.Ticks;
    			lastwrite_utc_ticks = fi.LastWriteTimeUtc.Ticks;
    			return true;
			}
			return false;
		}
        
        public override string ToString()
        {
        	return String.Format("LongPathFileInfo[Path={0},Created={1},Accessed={2},Written={3},Length={4}]",
				this.FullPath,
				this.CreationTimeUtc,
				this.LastAccessTimeUtc,
				this.LastWriteTimeUtc,
				this.Length);
		}
	}
}
