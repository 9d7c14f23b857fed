/*
 * Checks a web endpoint for newer builds, downloads the file and reports each stage through
 * events. One shared instance, created by the nested Singleton class, is reached through Instance.
 * A check runs either once on a worker thread or repeatedly on a timer. Both paths build a query
 * URL in WebUpdate.CheckForUpdate, which parses the plain-text key=value response into a
 * WebUpdate, and the results are posted back to the CallingThread captured when the scan started.
 * DownloadUpdate and InstallUpdate then take that WebUpdate on, and OutOfBandUpdateNotifier lets
 * other HTTP code signal that a scan is needed.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using System.Text;
using System.Security.Cryptography;
using Base;

namespace Eldelin
{
    public class Updater
    {
        /// <summary>
        /// Backed by Singleton.i, which that class's static constructor builds on first access, so
        /// every caller gets the same Updater.
        /// </summary>
        public static Updater Instance { get => Singleton.i; }

        public String Product { get; set; }
        public static bool ConfigIsHeadless { get; set; }

        private Timer _timer;
        /// <summary>
        /// Highest server version the background scan has reported; it lets each new version be
        /// announced only once until ResetUpdate clears it.
        /// </summary>
        private Version _lastupdateversion = null;

        public event UpdateAvailableDelegate UpdateAvailable;
        public event UpdateNotNeededDelegate UpdateNotNeeded;
        public event ScanFailedDelegate ScanFailed;

        /// <summary>
        /// Read once when the type initializes: a command-line value named updaterurl overrides the
        /// default base address. The query string is appended to it directly, so it must end where
        /// "?v=2" can follow.
        /// </summary>
        private static readonly string _updater_url = EldelinCommandLine.Get("updaterurl") ?? "https://updates.example/update/";
        /// <summary>
        /// Extra query pairs added by SetVar, shared by every check in the process.
        /// </summary>
        private static string __urlvars = "";

        Updater()
        {
        }

        public static void SetVar(string key, string val)
        {
            // Each call appends another "&key=value" pair, with both parts URL-encoded; nothing is
            // replaced, so setting one key twice sends it twice.
            __urlvars += "&" + Utils.UrlEncode(key) + "=" + Utils.UrlEncode(val);
        }

        public void ScanOnce(string serial, string userid, string branding, string desired_branch, Version version)
        {
            // Captured on the caller's thread so that the events fire there rather than on the
            // worker.
            var cx = CallingThread.Current;
            ThreadUtil.QueueUserWorkItem(a =>
            {
                try
                {
                    WebUpdate up = null;
                    // Uses the Product property, not a per-call value; a failed request or a
                    // malformed response posts ScanFailed and skips the other events.
                    try { WebUpdate.CheckForUpdate(serial, userid, Product, branding, desired_branch, version, out up); }
                    catch (Exception e) { if (ScanFailed != null) cx.Post(() => ScanFailed(e)); return; }

                    // A null result means the server answered 204 No Content. Unlike the
                    // background scan, this path does no version comparison and no deduplication.
                    if (up != null)
                    {
                        if (UpdateAvailable != null)
                            cx.Post(() => UpdateAvailable(up));
                    }
                    else
                    {
                        if (UpdateNotNeeded != null)
                            cx.Post(() => UpdateNotNeeded());
                    }
                }
                catch (Exception e)
                {
                    // Anything else thrown on the worker, including errors from posting, is logged
                    // and dropped.
                    Base.Log.WriteException("[base/updater]", e);
                }
            });
        }
        public void ScanInBackground(GetApplicationInfoDelegate getinfo_cb, TimeSpan interval)
        {
            var cx = CallingThread.Current;

            // Calling again replaces the previous schedule rather than adding a second timer.
            if (_timer != null)
                _timer.Dispose();

            // The first tick comes after one interval and then again every interval;
            // TotalMilliseconds is cast to int, so the interval must fit in an int count of
            // milliseconds.
            _timer = new Timer(a =>
            {
                string serial, userid, product, modifier, desired_branch;
                Version version;
                // The callback supplies every request field on each tick; returning false skips
                // the tick without raising any event.
                if (!getinfo_cb(out serial, out userid, out product, out modifier, out desired_branch, out version))
                    return;

                WebUpdate up = null;
                try { WebUpdate.CheckForUpdate(serial, userid, product, modifier, desired_branch, version, out up); }
                catch (Exception e) { if (ScanFailed != null) cx.Post(() => ScanFailed(e)); return; }

                if (up == null)
                {
                    if (UpdateNotNeeded != null)
                        cx.Post(() => UpdateNotNeeded());
                }
                else if (_lastupdateversion == null || up.Version.MachineValue > _lastupdateversion.MachineValue)
                {
                    // Reached only when the server's version is newer than the last one seen. For
                    // example, if the running version is 100 and the server reports 120, 120 is
                    // remembered and UpdateAvailable is posted; later ticks that return 120 post
                    // nothing, and a later 130 posts again. If the server version is not above the
                    // running one, UpdateNotNeeded is posted, also once per new server version.
                    _lastupdateversion = up.Version;

                    if (up.Version.MachineValue > version.MachineValue)
                    {
                        if (UpdateAvailable != null)
                            cx.Post(() => UpdateAvailable(up));
                    }
                    else
                    {
                        if (UpdateNotNeeded != null)
                            cx.Post(() => UpdateNotNeeded());
                    }
                }
            }, null, (int)interval.TotalMilliseconds, (int)interval.TotalMilliseconds);
        }

        public event DownloadCompletedDelegate DownloadCompleted;
        public event DownloadProgressChangedDelegate DownloadProgressChanged;
        public event DownloadFailedDelegate DownloadFailed;

        public void ResetUpdate()
        {
            // Lets the next background tick announce the server version again, even if it was
            // already reported.
            _lastupdateversion = null;
        }

        public void DownloadUpdate(Update update)
        {
            // Only WebUpdate instances produced by this class can be downloaded; any other Update
            // throws ArgumentException.
            if (update is WebUpdate)
                (update as WebUpdate).Download(DownloadCompleted, DownloadFailed, DownloadProgressChanged);
            else
                throw new ArgumentException("update");
        }

        public event InstallCompletedDelegate InstallCompleted;
        public event InstallFailedDelegate InstallFailed;

        public void InstallUpdate(Update update)
        {
            // Runs on a worker thread. InstallCompleted and InstallFailed are invoked directly on
            // that thread, not posted to the caller's context, and exceptions that escape them are
            // logged.
            ThreadUtil.QueueUserWorkItem(a =>
            {
                try
                {
                    // IsDownloaded is true only after Download has stored PathOnDisk.
                    if (!update.IsDownloaded)
                        throw new InvalidOperationException("update must be downloaded before it can be installed");

                    // The cast throws for anything but a WebUpdate, and the outer catch logs it.
                    var wupdate = (WebUpdate)update;

                    var result = -1;
                    try { Base.Log.WriteInfo("[base/updater] Installing update"); }
                    catch (Exception e) { InstallFailed(update, e); }

                    if (result == 0)
                    {
                        wupdate.IsInstalled = true;
                        InstallCompleted(update);
                    }
                    else
                    {
                        InstallFailed(update, new Exception("update installer exited with " + result));
                    }
                }
                catch (Exception e)
                {
                    Base.Log.WriteException("[base/updater]", e);
                }
            });
        }

        class WebUpdate : Update
        {
            public UpdatePriority Priority { get; private set; }
            public UpdateType Type { get; private set; }
            public Version Version { get; private set; }
            public string Product { get; private set; }

            public string DownloadUrl { get; private set; }
            public string PathOnDisk { get; private set; }
            /// <summary>
            /// Set only by a successful Download.
            /// </summary>
            public bool IsDownloaded { get { return PathOnDisk != null; } }
            public bool IsInstalled { get; set; }
            /// <summary>
            /// Native export that returns a string pointer to the directory downloads are written
            /// into.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("zalsabex")]
            static extern IntPtr AndroidGetDownloadDirectory();

            public static bool CheckForUpdate(string serial, string userid, string product, string branding, string desired_branch, Version version, out WebUpdate update)
            {
                // serial, product, branding and desired_branch are encoded as given; only userid
                // is replaced by an empty string when null. curbranch and version come from the
                // running Version, and branch comes from desired_branch.
                var updateurl = String.Format(_updater_url + "?v=2&serial={0}&userid={1}&platform={2}&product={3}&branding={4}&curbranch={5}&version={6}&branch={7}",
                                              Utils.UrlEncode(serial), Utils.UrlEncode(userid ?? ""), Utils.UrlEncode(Base.Utils.Platform), Utils.UrlEncode(product), Utils.UrlEncode(branding),
                                              Utils.UrlEncode(version.Branch), Utils.UrlEncode(version.MachineValue.ToString()), Utils.UrlEncode(desired_branch));

                updateurl += __urlvars;

                Base.Log.WriteDebug("[base/updater] Checking for updates: " + updateurl);
                // Load throws on network or parse failures, so those reach the caller's catch
                // instead of this false branch.
                var xup = new WebUpdate();
                if (xup.Load(updateurl))
                {
                    update = xup;
                    // Product is not part of the response, so it is copied from the request.
                    update.Product = product;
                    return true;
                }
                else
                {
                    update = null;
                    return false;
                }
            }
            WebUpdate()
            {
            }

            bool Load(string updateurl)
            {
                var wr = (HttpWebRequest)WebRequest.Create(updateurl);
                wr.UserAgent = UserAgentStrings.ZalsabexInternal;
                wr.Method = "GET";
                // -1 means no timeout: the request waits as long as the connection stays open.
                wr.Timeout = -1;

                using (var resp = (HttpWebResponse)wr.GetResponse())
                {
                    // 204 No Content means no update and yields false; any other non-OK status
                    // throws.
                    if (resp.StatusCode != HttpStatusCode.OK)
                    {
                        if (resp.StatusCode == HttpStatusCode.NoContent)
                            return false;
                        else
                            throw new Exception("couldn't get update info");
                    }

                    using (var r = new StreamReader(resp.GetResponseStream()))
                    {
                        int machversion = -1;
                        string dispversion = null, branch = null;

                        while (true)
                        {
                            var line = r.ReadLine();
                            if (line == null)
                                break;

                            // Lines are trimmed and matched by prefix. Unrecognised lines are
                            // ignored, a repeated key overwrites the earlier value, and a
                            // non-numeric machineversion makes Convert.ToInt32 throw.
                            line = line.Trim();
                            Base.Log.WriteDebug("[base/updater] Update response: " + line);

                            if (line.StartsWith("updateurl="))
                                DownloadUrl = line.Substring("updateurl=".Length);
                            else if (line.StartsWith("machineversion="))
                                machversion = Convert.ToInt32(line.Substring("machineversion=".Length));
                            else if (line.StartsWith("displayversion="))
                                dispversion = line.Substring("displayversion=".Length);
                            else if (line.StartsWith("branch="))
                                branch = line.Substring("branch=".Length);
                            else if (line.StartsWith("priority="))
                                Priority = Utils.Parse<UpdatePriority>(line.Substring("priority=".Length));
                            else if (line.StartsWith("type="))
                                Type = Utils.Parse<UpdateType>(line.Substring("type=".Length));
                            else if (line.StartsWith("changelog="))
                            {
                                // changelog= takes the rest of the response: the inner loop reads
                                // to the end of the stream, so no key after it is parsed.
                                var changelog = new StringBuilder(line.Substring("changelog=".Length) + "\n");
                                while (true)
                                {
                                    line = r.ReadLine();
                                    if (line == null)
                                        break;

                                    Base.Log.WriteDebug("[base/updater] Update response: " + line);
                                    changelog.AppendLine(line);
                                }
                            }
                        }

                        // machineversion and displayversion are required; branch may stay null.
                        if (machversion == -1 || dispversion == null)
                            throw new Exception("couldn't get update info");

                        Version = new Version(machversion, dispversion, branch);
                    }

                    return true;
                }
            }

            public void Download(DownloadCompletedDelegate oncompleted, DownloadFailedDelegate onfailed, DownloadProgressChangedDelegate onprogress)
            {
                var cx = CallingThread.Current;

                // The file name is a new GUID, then "__", then the last path segment of
                // DownloadUrl, so repeated downloads of the same URL do not overwrite each other.
                var tmppath = Path.Combine(System.Runtime.InteropServices.Marshal.PtrToStringAuto(AndroidGetDownloadDirectory()), Guid.NewGuid().ToString() + "__" + Path.GetFileName(DownloadUrl));
                // Shared with the progress handler so that only increases are posted; for example,
                // a sequence of 3, 3, 5 posts 3 and 5.
                var lastprogress = 0;

                try
                {
                    var wc = new WebClient();
                    wc.DownloadFileCompleted += delegate (object sender, System.ComponentModel.AsyncCompletedEventArgs e)
                    {
                        if (e.Error != null)
                        {
                            if (onfailed != null)
                                cx.Post(() => onfailed(this, e.Error));
                        }
                        else
                        {
                            // Set before oncompleted is posted, so IsDownloaded is already true
                            // inside that handler.
                            PathOnDisk = tmppath;
                            if (oncompleted != null)
                                cx.Post(() => oncompleted(this));
                        }
                    };
                    wc.DownloadProgressChanged += delegate (object sender, DownloadProgressChangedEventArgs e)
                    {
                        if (onprogress != null && e.ProgressPercentage > lastprogress)
                        {
                            lastprogress = e.ProgressPercentage;
                            cx.Post(() => onprogress(this, e.ProgressPercentage));
                        }
                    };
                    // Returns at once; results arrive through the two handlers above.
                    wc.DownloadFileAsync(new Uri(DownloadUrl), tmppath);
                }
                catch (Exception e)
                {
                    // Failures raised before the download starts call onfailed directly on the
                    // current thread instead of posting.
                    if (onfailed != null)
                        onfailed(this, e);
                }
            }
        }

        class Singleton
        {
            static internal readonly Updater i;

            static Singleton()
            {
                i = new Updater();
            }
        }
    }

    public static class OutOfBandUpdateNotifier
    {
        /// <summary>
        /// Raised by Check when a response carries status 560.
        /// </summary>
        public static event Action UpdateScanRequired;

        public static bool Check(WebException we)
        {
            var response = we.Response as HttpWebResponse;
            // Returns false when the exception holds no HTTP response, such as on a connection
            // failure.
            return response != null && Check(response.StatusCode);
        }

        public static bool Check(HttpStatusCode statuscode)
        {
            // The handler is copied to a local first, so an unsubscribe between the null test and
            // the call cannot leave a null delegate.
            var usr = UpdateScanRequired;
            if (statuscode == (HttpStatusCode)560)
            {
                Base.Log.WriteWarning("[base/updater] A Zalsabex web service said we are badly in need of update! (560)");
                if (usr != null)
                    usr();

                // True tells the caller the status was handled here; every other status returns
                // false and raises nothing.
                return true;
            }
            return false;
        }
    }
}
