/*
 * Records user, broker and event updates as one-line JSON entries in a local file and uploads them
 * in batches. Each public call queues work on the thread pool, which stamps the UTC time and
 * appends a line ending in a comma under _lock. _Sync runs once at construction and then daily. It
 * moves the live file's content into a second file named with an added "2", so writers start a
 * fresh file, then posts that second file and deletes it only on status 200. After a failure the
 * batch stays and is appended to at the next sync, while _writelock keeps syncs from overlapping.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Base;

namespace Eldelin {
    public class ZalsabexKart {
        /// <summary>
        /// The nested class's static constructor creates the instance on first access, so the
        /// private constructor runs once.
        /// </summary>
        public static ZalsabexKart Instance { get { return Singleton.i; } }

        string _karturl;
        string _dbpath;

        object _lock = new object();
        Random _r = new Random();

        JList _msgs = new JList();

        SemaphoreSlim _writelock = new SemaphoreSlim(1, 1);

        ZalsabexKart()
        {
            _karturl = EldelinCommandLine.Get("karturl") ?? "https://kart.example/1/update";
            _dbpath = PathUtils.Combine(Base.Utils.GetLocalApplicationDataDirectory(), "Database", "Orbit", "kart2.db");
            // Creates the folder up front so that appends and the sync copy do not fail on a
            // missing directory.
            Directory.CreateDirectory(Path.GetDirectoryName(_dbpath));

            _Sync();
            // Runs _Sync again each day on the calling thread's timer.
            CallingThread.Current.AddPeriodicTimer(TimeSpan.FromDays(1), () => { _Sync(); return false; });
        }

        public void UpdateUserState(string userid, JDictionary props)
        {
            // Queued so that callers do not wait on disk I/O; the pool does not guarantee the
            // order in which queued writes land.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                var msg = new JDictionary
                {
                    { "what", "user" },
                    { "when", DateTime.UtcNow },
                    { "userid", userid },
                    { "properties", props },
                };

                _WriteLog(msg);
            });
        }

        public void UpdateBrokerState(string userid, string brokerid, JDictionary props)
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                var msg = new JDictionary
                {
                    { "what", "broker" },
                    { "when", DateTime.UtcNow },
                    { "userid", userid },
                    { "brokerid", brokerid },
                    { "properties", props },
                };

                _WriteLog(msg);
            });
        }

        public void LogEvent(string userid, JDictionary props)
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                var msg = new JDictionary
                {
                    { "what", "event" },
                    { "when", DateTime.UtcNow },
                    { "userid", userid },
                    { "properties", props },
                };

                _WriteLog(msg);
            });
        }

        void _WriteLog(JDictionary msg)
        {
            lock(_lock) {
                // Append creates the file if it is missing, and each record ends with ",\n", so
                // the file reads as JSON array items without brackets.
                using(var fs = File.Open(_dbpath, FileMode.Append, FileAccess.Write, FileShare.Read | FileShare.Write | FileShare.Delete)) {
                    var extra = Encoding.UTF8.GetBytes(msg.ToOneLine() + ",\n");
                    fs.Write(extra, 0, extra.Length);
                    fs.Flush();
                }
            }
        }

        void _Sync()
        {
            ThreadPool.QueueUserWorkItem(async _ =>
            {
                try {
                    // The semaphore is taken synchronously on a pool thread, so a second sync
                    // waits here until the first one releases it in finally.
                    _writelock.Wait();

                    // Copy and delete share _lock with _WriteLog, so no record can land between
                    // copying and deleting and be lost.
                    lock(_lock) {
                        if(File.Exists(_dbpath)) {
                            // Copy the snappies..
                            using(var frs = File.Open(_dbpath, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete))
                            using(var fap = File.Open(_dbpath + "2", FileMode.Append, FileAccess.Write, FileShare.Read | FileShare.Write | FileShare.Delete))
                                frs.CopyTo(fap);

                            // .. and delete our original; we're done.
                            File.Delete(_dbpath);
                        }
                    }

                    // The upload runs outside _lock, so new records keep going into a fresh file
                    // while the network call is pending.
                    if(File.Exists(_dbpath + "2")) {
                        using(var rfs = File.Open(_dbpath + "2", FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete)) {
                            using(var result = await EasyHttp.QueryAsync(EasyHttp.HttpMethod.Post, new EasyHttp.Params
                            {
                                Url = _karturl,
                                UrlQueryString = new Dictionary<string, string> { { "zalsabex_auth_token", Debug.Token } },
                                Content = EasyHttp.ContentFromStream(rfs, null),
                            }, CancellationToken.None)) {
                                // Any other status keeps the batch file, and the next sync appends
                                // to it and sends everything again.
                                if(result.StatusCode == 200)
                                    File.Delete(_dbpath + "2");
                            }
                        }
                    }
                } catch {
                   // Eats.
                } finally {
                    _writelock.Release();
                }
            });
        }

        /// <summary>
        /// Holds the single instance for the Instance property.
        /// </summary>
        class Singleton {
            internal static readonly ZalsabexKart i;

            static Singleton() {
                i = new ZalsabexKart();
            }
        }
    }
} // namespace Eldelin
