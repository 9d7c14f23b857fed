using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using Base;

namespace Eldelin {
    /// <summary>
    /// Global singleton diagnostics structure.  
    /// 
    /// Separated from the rest of Utils because it is static so the syntax can feel more lightweight.
    /// We can't put this in Utils proper because Utils is too basic and downstream assemblies couldn't use it
    /// due to circular dependency.
    /// </summary>
    public static class Debug {
        /// <summary>
        /// Name of source object (generally the application name).
        /// </summary>
        public static string Source { get; private set; }

        /// <summary>
        /// Computed on the first read and cached for the life of the process. Only the existence of
        /// the registry value matters, not its contents.
        /// </summary>
        private static EldelinRegistry _prop_local = null;
        private static bool _local = false;
        public static bool OnlyConnectToLocalDevices {
            get {
                if (_prop_local == null) {
                    _prop_local = new EldelinRegistry("Core", "local");
                    _local = _prop_local.Exists;
                }
                return _local;
            }
        }

        private static Version _version = null;
        public static Version Version {
            get {
                //cache and ignore the registry, it should only be for dev use
                if (_version == null) {
                    //but dont ignore on the command line even if its odd
                    if (EldelinCommandLine.Get("version") != null) {
                        // The override must be "build:x:y" with an integer build, for example
                        // "1234:dev:abc" gives build 1234. Any other form is warned about and
                        // falls through to the VERSION file.
                        string ver = EldelinCommandLine.Get("version");
                        string[] verparts = ver.Split(':');
                        if (verparts.Length == 3) {
                            Int32 build;
                            if (Int32.TryParse(verparts[0], out build)) {
                                _version = new Version(build, verparts[1], verparts[2]);
                            }
                            else {
                                Log.WriteWarning("Invalid machine version specified: {0}", verparts[0]);
                            }
                        }
                        else {
                            Log.WriteWarning("Invalid version override specified: {0}", ver);
                        }
                    }

                    //from file!
                    if (_version == null) {
                        // The result is cached only once it is non-null. If the file gives
                        // nothing, the next read tries again.
                        Utils.GetVersionFromFile(System.IO.Path.Combine(Base.Utils.ApplicationStartupPath, "VERSION"), out _version);
                    }
                }
                return _version;
            }
        }

        private static bool? _isdevenvironmentorbranch = null;
        public static bool IsDevEnvironmentOrBranch {
            get {
                // The result is cached on the first read. "nodev" wins over "forcedev".
                if (! _isdevenvironmentorbranch.HasValue) {
                    // check Version this way to avoid requiring requiring registry access
                    bool value;

                    // this is an attempt to simulate a development machine for testing purposes
                    if (EldelinCommandLine.Get("nodev") != null) {
                        value = false;
                    }
                    else if (EldelinCommandLine.Get("forcedev") != null)
                        value = true;
                    else {
                        // This reads Version, so it depends on the command line or VERSION file
                        // rather than the registry.
                        value = Base.Utils.IsDevEnvironment || Version.Branch == "dev" || Version.Branch == "nightlies";
                    }

                    _isdevenvironmentorbranch = value;
                }
                return _isdevenvironmentorbranch.Value;
            }
            
        }

        public static string Token { get; set; }
        public static string UserId { get; set; }
        public static string LicenseId { get; set; }

        private static string _serial = "";
        /// <summary>
        /// Machine serial number.
        /// </summary>
        public static string SerialNumber {
            get {
                // Don't attempt to persist ourselves if we don't have an init'ed Source
                if (_serial == "" && Source != null) {
                    _serial = EldelinRegistry.Get("", "id").String.ToUpper();
                    if (_serial == "") {
                        _serial = Guid.NewGuid().ToString().ToUpper();
                        EldelinRegistry.Get("", "id").String = _serial;
                    }
                }
                return _serial;
            }
        }

        private static string _supportid = "";
        /// <summary>
        /// Support ID for this install (used to send support outside of a ticket)
        /// </summary>
        public static string SupportId {
            get {
                // Don't attempt to persist ourselves if we don't have an init'ed Source
                if (_supportid == "" && Source != null) {
                    _supportid = EldelinRegistry.Get("", "supportid").String.ToUpper();
                    if (_supportid == "") {
                        _supportid = System.Guid.NewGuid().ToString().ToUpper();
                        EldelinRegistry.Get("", "supportid").String = _supportid;
                    }
                }
                return _supportid;
            }
            // Unlike the getter, the setter writes to the registry even when Source is still null.
            set {
                _supportid = value;
                EldelinRegistry.Get("", "supportid").String = _supportid;
            }
        }

        public static bool IsColorConsole {
            get;
            private set;
        }

        public static bool IsLogToConsole {
            get;
            private set;
        }

        /// <summary>
        /// Initialize the Debug subsystem.
        /// </summary>
        public static void Init(string source) {
            // A null source logs nothing at all: no log file, no Android output.
            if (source == null) {
                Init(null, new NullLogWriter());
            }
            else {
                Init(source, null);
            }
        }

        public static void Init(string source, ILogWriter logwriter) {
            // Source is set first because SerialNumber and SupportId do nothing until it is
            // non-null.
            Source = source;

            if (source != null && Base.Utils.AppName == null) {
                Base.Utils.SetApplicationName(source, source);
            }

            // An explicit writer takes priority over the command-line flags. Both console flags
            // select only the Android writer, with no file log.
            if (logwriter != null) {
                Log.Init(logwriter);
            }
            else {
                if (EldelinCommandLine.Get("logtoconsole") != null) {
                    Log.Init(new AndroidLogWriter());
                }
                else if (EldelinCommandLine.Get("colorconsole") != null) {
                    Log.Init(new AndroidLogWriter());
                }
                else {
                    try {
                        Log.Init(
                            new MultiLogWriter(
                                new List<ILogWriter>() {
                                    new FileLogWriter(source, System.IO.Path.Combine(Base.Utils.GetLocalApplicationDataDirectory(), "Logs")),
                                    new AndroidLogWriter()
                                }
                            ));
                    }
                    catch (Exception e) {
                        // Failing to open the file log ends the process with exit code 1.
                        Console.WriteLine("could not open log (app may be open already):" + e.ToString());
                        Base.Utils.Exit(1);
                    }
                }
            }

            // This is the first entry of the run and requires Version to be resolvable at this
            // point.
            WriteInfo("Starting {0} v{1} on {2}", source, Version.ToString(), Base.Utils.Platform);
        }

        public static void WriteDebug(string s) { Log.WriteDebug(s); }
        public static void WriteTrace(string s) { Log.WriteTrace(s); }
        public static void WriteInfo(string s) { Log.WriteInfo(s); }
        public static void WriteWarning(string s) { Log.WriteWarning(s); }
        public static void WriteError(string s) { Log.WriteError(s); }
        public static void WriteCritical(string s) { Log.WriteCritical(s); }

        /// <summary>
        /// These overloads are used only when arguments follow the format. A literal brace in s
        /// must then be doubled.
        /// </summary>
        public static void WriteDebug(string s, params object[] args) { WriteDebug(string.Format(s, args)); }
        public static void WriteTrace(string s, params object[] args) { WriteTrace(string.Format(s, args)); }
        public static void WriteInfo(string s, params object[] args) { WriteInfo(string.Format(s, args)); }
        public static void WriteWarning(string s, params object[] args) { WriteWarning(string.Format(s, args)); }
        public static void WriteError(string s, params object[] args) { WriteError(string.Format(s, args)); }
        public static void WriteCritical(string s, params object[] args) { WriteCritical(string.Format(s, args)); }
    }
}
