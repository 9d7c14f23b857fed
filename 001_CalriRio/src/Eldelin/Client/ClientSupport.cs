/*
 * Collects diagnostic material on demand, uploads it as a zip, and starts remote support sessions.
 * Other components register callbacks through the two Add methods. The callbacks are stored in
 * static lists and only invoked when a command runs, so they can be registered before or after
 * Init. Init registers two push commands and one remote support command. The log upload builds a
 * temporary zip of system info, callback output, logs, settings and registry files, then hands it
 * to RemoteSupportUploader. The remote_support command starts a RemoteSupport connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using Eldelin.Exceptions;
using Eldelin.JSONExtensions;
using Base;

namespace Eldelin.Client
{
    public static class ClientSupport
    {
        /// <summary>
        /// Registers a source of titled text blocks, which are written into system_info.txt and
        /// also read by RemoteSupport.GetSystemInfo. Null is rejected so the loops that call every
        /// entry never meet a null delegate.
        /// </summary>
        public static void AddClientInfoDelegate(Func<IEnumerable<Tuple<string, string>>> getclientinfo)
        {
            if( getclientinfo == null )
                throw new ArgumentNullException();
            _getclientinfo.Add(getclientinfo);
        }

        // GetClientFiles should return a tuple <string, string, byte[]> where the first element is the target folder in the zip
        // file, the second element if the actual name of the file, and the third element is the contents.
        public static void AddClientFilesDelegate(Func<IEnumerable<Tuple<string, string, byte[]>>> getclientfile)
        {
            // Null is refused for the same reason as above; the folder and file name later pass
            // through CleanPath before being joined into the entry name.
            if( getclientfile == null )
                throw new ArgumentNullException();
            _getclientfiles.Add(getclientfile);
        }

        /// <summary>
        /// pullraatserver is captured by the upload handler, so it decides for every later upload
        /// whether the RAATServer Logs and Settings folders are included.
        /// </summary>
        public static void Init(bool pullraatserver)
        {
            // Makes SharpZipLib encode entry names as UTF-8, so non-ASCII file names from the log
            // and settings folders keep their characters in the archive.
            ICSharpCode.SharpZipLib.Zip.ZipStrings.CodePage = Encoding.UTF8.CodePage;

            PushCommands.Instance.Register("zalsabex", "upload_logs_and_settings2", @"Upload logs to Zalsabex account.
            In: {
                'url'         : string,  // url to send file to
                'description' : string?
            }", (JDictionary j) =>
            {
                var appdir = Utils.GetLocalApplicationDataDirectory();
                // The RAATServer folder is taken as a sibling of the application data directory:
                // its parent directory plus "RAATServer".
                var raatdir = Path.Combine(Path.GetDirectoryName(appdir), "RAATServer");
                Base.IO.LongPathDirectory.CreateDirectory(Path.Combine(appdir, "Temp"));
                // A new GUID in each temporary zip name means two uploads running at once never
                // write the same file.
                var zipfile = Path.Combine(Path.Combine(appdir, "Temp"), "LogUpload-" + Guid.NewGuid() + ".zip");

                // The handler returns right after queuing, and all collection and network work
                // happens on a pool thread.
                ThreadPool.QueueUserWorkItem(async (c) =>
                {
                    try
                    {
                        // The uploaded name joins the push upload id with the UTC round-trip
                        // timestamp stripped of '-' and ':'. Start runs before anything is
                        // gathered, so if the init request fails the outer catch logs it and no
                        // zip is built.
                        var up = new RemoteSupportUploader(string.Format("Logs-{0}-{1}.zip", ZalsabexPush.Instance.UploadId, DateTime.UtcNow.ToString("o").Replace("-", "").Replace(":", "")), j.GetString("url"));
                        await up.Start();

                        // Both streams must be disposed before the zip is reopened for reading
                        // below, because disposing the ZipOutputStream writes the central
                        // directory that completes the archive.
                        using( var s = File.OpenWrite(zipfile) )
                        using( var z = new ZipOutputStream(s) )
                        {
                            // Any failure while collecting adds ERROR_GETTING_FILES.txt holding
                            // the exception text, so whatever was written so far is still uploaded
                            // along with the reason it stopped.
                            try
                            {
                                var logdir = Path.Combine(appdir, "Logs");

                                var text = ExceptionUtils.SysInfoToString();
                                var addinfo = _GetAdditionalSystemInfo();

                                // Each callback block follows the built-in system info. A pair
                                // ("Audio", "ok") appends a newline, "Audio", a newline, the
                                // dashed rule, "ok" and a blank line.
                                foreach( var f in _getclientinfo )
                                { 
                                    foreach( var file in f() )
                                    {
                                        text = string.Concat(text, "\n", file.Item1, "\n--------------------------------------------------------------------------------------\n", file.Item2, "\n\n");
                                    }
                                }

                                if( addinfo != null )
                                    text = text + "\n" + addinfo;
                                var x = Encoding.UTF8.GetBytes(text);

                                var e = new ZipEntry("system_info.txt");
                                z.PutNextEntry(e);
                                z.Write(x, 0, x.Length);

                                if( Directory.Exists(logdir) )
                                {
                                    foreach( var f in Directory.GetFiles(logdir) )
                                    {
                                        var name = Path.GetFileName(f);
                                        // Files whose name starts with '_' are skipped, and the
                                        // length test keeps name[0] from throwing on an empty
                                        // name.
                                        if( name.Length > 0 && name[0] != '_' )
                                        {
                                            e = new ZipEntry("ZalsabexLogs/" + Path.GetFileName(f));
                                            z.PutNextEntry(e);

                                            // ReadWrite and Delete sharing lets a log that another
                                            // writer still holds open be copied as it currently
                                            // stands.
                                            using( var r = File.Open(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete) )
                                            {
                                                r.CopyTo(z);
                                            }
                                        }
                                    }
                                }

                                // RAATServer logs follow the same underscore rule but go under
                                // RAATServerLogs/.
                                if( pullraatserver )
                                {
                                    logdir = Path.Combine(raatdir, "Logs");
                                    if( Directory.Exists(logdir) )
                                    {
                                        foreach( var f in Directory.GetFiles(logdir) )
                                        {
                                            var name = Path.GetFileName(f);
                                            if( name.Length > 0 && name[0] != '_' )
                                            {
                                                e = new ZipEntry("RAATServerLogs/" + Path.GetFileName(f));
                                                z.PutNextEntry(e);

                                                using( var r = File.Open(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete) )
                                                {
                                                    r.CopyTo(z);
                                                }
                                            }
                                        }
                                    }
                                }

                                // Callback files are written from their byte arrays as given. A
                                // folder "x" and name "y.txt" become entry "x/y.txt" after
                                // CleanPath.
                                foreach( var f in _getclientfiles )
                                {
                                    foreach( var file in f() )
                                    {
                                        var folder = ZalsabexPushCommonHelpers.CleanPath(file.Item1);
                                        var filename = ZalsabexPushCommonHelpers.CleanPath(file.Item2);
                                        e = new ZipEntry(folder + "/" + filename);
                                        z.PutNextEntry(e);
                                        z.Write(file.Item3, 0, file.Item3.Length);
                                    }
                                }

                                var settingsdir = Path.Combine(appdir, "Settings");
                                if( Directory.Exists(settingsdir) )
                                {
                                    // Unlike logs, settings files are not filtered by a leading
                                    // underscore.
                                    foreach( var f in Directory.GetFiles(settingsdir) )
                                    {
                                        e = new ZipEntry("ZalsabexSettings/" + Path.GetFileName(f));
                                        z.PutNextEntry(e);

                                        using( var r = File.Open(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete) )
                                        {
                                            r.CopyTo(z);
                                        }
                                    }
                                }

                                var registrydir = Path.Combine(appdir, "Database", "Registry");
                                if( Directory.Exists(registrydir) )
                                {
                                    // Registry files are walked recursively and keep their
                                    // relative path. With registrydir "D:\app\Database\Registry",
                                    // the file "D:\app\Database\Registry\a\b.db" becomes
                                    // "ZalsabexRegistry/a/b.db". The +1 drops the separator, and
                                    // backslashes become zip-style slashes.
                                    foreach( var f in Utils.IterateFilesRecursively(registrydir) )
                                    {
                                        e = new ZipEntry("ZalsabexRegistry/" + f.Substring(registrydir.Length + 1).Replace("\\", "/"));
                                        z.PutNextEntry(e);

                                        using( var r = File.Open(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete) )
                                        {
                                            r.CopyTo(z);
                                        }
                                    }
                                }

                                if( pullraatserver )
                                {
                                    settingsdir = Path.Combine(raatdir, "Settings");
                                    if( Directory.Exists(settingsdir) )
                                    {
                                        foreach( var f in Directory.GetFiles(settingsdir) )
                                        {
                                            e = new ZipEntry("RAATServerSettings/" + Path.GetFileName(f));
                                            z.PutNextEntry(e);

                                            using( var r = File.Open(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete) )
                                            {
                                                r.CopyTo(z);
                                            }
                                        }
                                    }
                                }
                            }
                            catch( Exception ee)
                            {
                                var e = new ZipEntry("ERROR_GETTING_FILES.txt");
                                z.PutNextEntry(e);

                                var x = Encoding.UTF8.GetBytes(ee.ToString());
                                z.Write(x, 0, x.Length);
                            }
                        }

                        // Finish logs its own failures instead of throwing, so upload errors after
                        // this point do not reach the catch below.
                        using( var fs = File.OpenRead(zipfile) )
                        {
                            await up.Finish(fs);
                        }
                    }
                    catch( Exception e )
                    {
                        Log.WriteError("[clientsupport] " + e.ToString());
                    }
                    finally
                    { 
                        // The temporary zip is removed whether or not the upload succeeded.
                        File.Delete(zipfile);
                    }
                });
            });

            PushCommands.Instance.Register("zalsabex", "remote_support", @"Start a remote support session.
            In: {
                'url' : string   // ws://, wss:// or mootcp:// address of the support peer
            }", (JDictionary j) =>
            {
                // The RemoteSupport constructor sets up the connection in the background, and the
                // instance is not kept here.
                new RemoteSupport(j.GetString("url"));
            });

            // Lets a connected support peer fetch the same system information as a JSON list under
            // "system_info".
            RemoteSupportCommands.Instance.Register("get_system_info", (cx, msg) => cx.Complete("Success", new JDictionary { { "system_info", RemoteSupport.GetSystemInfo() } }));
        }

        static string _GetAdditionalSystemInfo()
        {
            try
            {
                return null;
            }
            catch( Exception e )
            {
                Log.WriteError("[clientsupport] " + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Internal rather than private because RemoteSupport.GetSystemInfo iterates it too.
        /// </summary>
        internal static List<Func<IEnumerable<Tuple<string, string>>>> _getclientinfo = new List<Func<IEnumerable<Tuple<string, string>>>>();
        static List<Func<IEnumerable<Tuple<string, string, byte[]>>>> _getclientfiles = new List<Func<IEnumerable<Tuple<string, string, byte[]>>>>();
    }
}
