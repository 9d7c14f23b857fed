using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Base
{
    /// <summary>
    /// Basic helpers shared by every part: application name and folders, platform facts,
    /// parsing, streams, hashing and encoding.
    /// </summary>
    public static class Utils
    {
        static string _appname;
        static string _appnamemodifier;
        static string _appnamewithmodifier;
        static bool? _isdevenvironment;

        public static Random Random { get { return System.Random.Shared; } }

        // ---- application name

        public static string AppName { get { return _appname; } }

        /// <summary>
        /// What the running name adds to the application name, e.g. "-dev" for "Zalsabex-dev"; "" if nothing.
        /// </summary>
        public static string AppNameModifier { get { return _appnamemodifier; } }

        public static string AppNameWithModifier { get { return _appnamewithmodifier; } }

        /// <summary>
        /// Sets the name this process runs under (e.g. the exe name "Zalsabex-dev") and the application's own name ("Zalsabex").
        /// </summary>
        public static void SetApplicationName(string appnamewithmodifier, string appname)
        {
            _appname = appname;
            _appnamewithmodifier = appnamewithmodifier;
            _appnamemodifier = appnamewithmodifier != null && appnamewithmodifier.StartsWith(appname) ? appnamewithmodifier.Substring(appname.Length) : "";
        }

        // ---- where things are

        /// <summary>
        /// The program file (e.g. /opt/x/MilaTor.dll), or null if the process has none.
        /// </summary>
        public static string ApplicationStartupExePath
        {
            get
            {
                var asm = Assembly.GetEntryAssembly();
                return asm == null || string.IsNullOrEmpty(asm.Location) ? null : asm.Location;
            }
        }

        public static string ApplicationStartupPath { get { return AppContext.BaseDirectory; } }

        /// <summary>
        /// Folders searched for the files that ship with the program: the program's folder, then the current folder.
        /// </summary>
        public static IEnumerable<string> ResourceSearchPaths
        {
            get
            {
                yield return ApplicationStartupPath;
                var cwd = Directory.GetCurrentDirectory();
                if (Path.GetFullPath(cwd).TrimEnd('/', '\\') != Path.GetFullPath(ApplicationStartupPath).TrimEnd('/', '\\'))
                    yield return cwd;
            }
        }

        /// <summary>
        /// The first file (or folder) of that name in the ResourceSearchPaths; if there is none, the path it would have in the program's folder.
        /// </summary>
        public static string PathForResource(string name, bool isdirectory)
        {
            foreach (var dir in ResourceSearchPaths)
            {
                var p = Path.Combine(dir, name);
                if (isdirectory ? Directory.Exists(p) : File.Exists(p))
                    return p;
            }
            return Path.Combine(ApplicationStartupPath, name);
        }

        /// <summary>
        /// The per-user data folder of this application (created if missing): LocalApplicationData/AppName.
        /// </summary>
        public static string GetLocalApplicationDataDirectory()
        {
            var name = _appname;
            if (name == null)
            {
                var asm = Assembly.GetEntryAssembly();
                name = asm != null ? asm.GetName().Name : "Base";
            }
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), name);
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string GetTempPath()
        {
            return Path.GetTempPath();
        }

        public static IEnumerable<string> IterateFilesRecursively(string dir)
        {
            return Directory.EnumerateFiles(dir, "*", SearchOption.AllDirectories);
        }

        // ---- the machine

        /// <summary>
        /// True when the program runs from a build tree rather than a release: there is no VERSION file beside it.
        /// </summary>
        public static bool IsDevEnvironment
        {
            get
            {
                if (!_isdevenvironment.HasValue)
                    _isdevenvironment = !File.Exists(Path.Combine(ApplicationStartupPath, "VERSION"));
                return _isdevenvironment.Value;
            }
        }

        public static string Platform
        {
            get
            {
                if (OperatingSystem.IsAndroid()) return "android";
                if (OperatingSystem.IsIOS()) return "ios";
                if (OperatingSystem.IsMacOS()) return "macosx";
                if (OperatingSystem.IsWindows()) return "windows";
                if (OperatingSystem.IsLinux()) return "linux";
                return RuntimeInformation.OSDescription;
            }
        }

        public static string OSVersion { get { return RuntimeInformation.OSDescription; } }

        public static string MachineName { get { return Environment.MachineName; } }

        /// <summary>
        /// The KEY=VALUE lines of the OS image's info file (/zalsabex/sys/imageinfo); none when it is absent.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> GetImageInfoFields()
        {
            const string path = "/zalsabex/sys/imageinfo";
            if (!File.Exists(path))
                yield break;
            foreach (var line in File.ReadAllLines(path))
            {
                var i = line.IndexOf('=');
                if (i <= 0)
                    continue;
                yield return new KeyValuePair<string, string>(line.Substring(0, i).Trim(), line.Substring(i + 1).Trim().Trim('"'));
            }
        }

        public static IPAddress MapToIPv6(IPAddress ip)
        {
            return ip.MapToIPv6();
        }

        public static void Exit(int code)
        {
            Environment.Exit(code);
        }

        public static void Exit(Exit code)
        {
            Exit((int)code);
        }

        /// <summary>
        /// Reads the VERSION file (machine value, display value, branch on three lines).
        /// </summary>
        public static bool GetVersionFromFile(string path, out Eldelin.Version version)
        {
            version = null;
            if (!File.Exists(path))
                return false;
            version = Eldelin.Version.Deserialize(File.ReadAllText(path));
            return version != null;
        }

        // ---- parsing

        public static bool TryParseInt(string s, out int value)
        {
            return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        public static bool TryParseDouble(string s, out double value)
        {
            return double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value);
        }

        public static long ParseLong(string s)
        {
            return long.Parse(s, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        public static T Parse<T>(string s) where T : struct
        {
            return (T)Enum.Parse(typeof(T), s.Trim(), true);
        }

        /// <summary>
        /// A Guid from text: the text itself if it is one, otherwise the first 16 bytes of its SHA1; null for no text.
        /// </summary>
        public static Guid? StringToGuid(string s)
        {
            if (string.IsNullOrEmpty(s))
                return null;
            Guid g;
            if (Guid.TryParse(s, out g))
                return g;
            var bytes = new byte[16];
            Array.Copy(SHA1(Encoding.UTF8.GetBytes(s)), bytes, 16);
            return new Guid(bytes);
        }

        // ---- encoding

        public static string UrlEncode(string s)
        {
            return WebUtility.UrlEncode(s);
        }

        public static string ConvertToBase16(byte[] data)
        {
            return Convert.ToHexStringLower(data);
        }

        public static byte[] ConvertFromBase16(string s)
        {
            return Convert.FromHexString(s);
        }

        /// <summary>
        /// A hex dump in the layout of xxd: offset, 16 bytes as hex in pairs, then the printable characters.
        /// </summary>
        public static string ToXxd(byte[] data, int offset, int count)
        {
            var sb = new StringBuilder();
            for (int line = 0; line < count; line += 16)
            {
                int n = Math.Min(16, count - line);
                sb.AppendFormat("{0:x8}:", line);
                for (int i = 0; i < 16; i++)
                {
                    if (i % 2 == 0) sb.Append(' ');
                    if (i < n) sb.Append(data[offset + line + i].ToString("x2"));
                    else sb.Append("  ");
                }
                sb.Append("  ");
                for (int i = 0; i < n; i++)
                {
                    var b = data[offset + line + i];
                    sb.Append(b >= 0x20 && b < 0x7f ? (char)b : '.');
                }
                sb.Append('\n');
            }
            return sb.ToString();
        }

        public static byte[] SHA1(byte[] data)
        {
            return System.Security.Cryptography.SHA1.HashData(data);
        }

        public static byte[] SHA1(byte[] data, int offset, int count)
        {
            return System.Security.Cryptography.SHA1.HashData(new ReadOnlySpan<byte>(data, offset, count));
        }

        public static byte[] SHA1(ByteBuffer buf)
        {
            return SHA1(buf.Data, 0, buf.Length);
        }

        // ---- streams and files

        public static void CopyStream(Stream from, Stream to)
        {
            from.CopyTo(to);
        }

        /// <summary>
        /// Copies until the end of <paramref name="from"/> or until <paramref name="abortflag"/> is set.
        /// </summary>
        public static void CopyStream(Stream from, Stream to, ref bool abortflag)
        {
            var buf = new byte[32 * 1024];
            int n;
            while (!abortflag && (n = from.Read(buf, 0, buf.Length)) > 0)
                to.Write(buf, 0, n);
        }

        /// <summary>
        /// Reads a stream to its end, dropping what it reads.
        /// </summary>
        public static void ConsumeStream(Stream s)
        {
            s.CopyTo(Stream.Null);
        }

        /// <summary>
        /// Reads the stream line by line on a background thread until it ends, handing each line to <paramref name="online"/>.
        /// </summary>
        public static void DumpProcessStreamLongRunning(Stream stream, Eldelin.Callback<string> online)
        {
            var t = new Thread(() =>
            {
                try
                {
                    using (var reader = new StreamReader(stream))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                            online(line);
                    }
                }
                catch (Exception e)
                {
                    Log.WriteException("while reading process output", e);
                }
            });
            t.IsBackground = true;
            t.Name = "DumpProcessStream";
            t.Start();
        }

        /// <summary>
        /// Moves a file over another in one step (the target is replaced, never missing).
        /// </summary>
        public static void AtomicFileMove(string from, string to)
        {
            File.Move(from, to, true);
        }
    }
}
