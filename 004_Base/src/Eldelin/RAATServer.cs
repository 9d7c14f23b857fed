/*
 * Keeps a single shared local server process alive and blocks until it exits, using a loopback TCP
 * connection on a port chosen from the app-name modifier as both the liveness check and the wait
 * signal. If connecting fails, the server executable is launched with arguments that pass on the
 * service id, app modifier, port and logging flags, and the code then connects to it and waits the
 * same way. RefCountPort and ServiceId are shared static state read by the launch code, and
 * `_port` carries a non-fixed port into the child's arguments.
 */
using System;
using Base;
using System.Threading;
using System.Net.Sockets;

namespace Eldelin
{
    public static class RAATServer
    {
        static int? _port; 
        public static readonly Guid ZalsabexServiceId = new Guid("d7634b85-8190-470f-aa51-6cb5538dc1b9");
        public static readonly Guid ZalsabexEssentialsServiceId = new Guid("b0723d00-ba3e-4c3b-82b8-d9cf7ff2bb7b");

        public static Guid ServiceId = ZalsabexServiceId;

        /// <summary>
        /// Fixed ports come from the modifier: 9004 for none, 9005 for "-dev", 9999 for "-dsd2".
        /// Any other modifier uses the "refcountport" command-line value, or else a random port.
        /// </summary>
        public static int RefCountPort
        {
            get
            {
                if (string.IsNullOrEmpty(Base.Utils.AppNameModifier))
                    return 9004;
                if (Base.Utils.AppNameModifier =="-dev")
                    return 9005;
                if (Base.Utils.AppNameModifier=="-dsd2")
                    return 9999;
                
                if (EldelinCommandLine.Get("refcountport") != null)
                {
                    _port = int.Parse(EldelinCommandLine.Get("refcountport"));
                    return _port.Value;
                }
                // The random port is cached in `_port` so every later read returns the same value.
                // With Next(20000) the port falls in 10000–29999.
                if (_port == null)
                    _port = 10000 + Utils.Random.Next(20000);
                return _port.Value;
            }
        }

        public static void ConnectOrStartAndWaitForExit(string path, string args, Action<RAATStartStatus> status, out ChildProcess p)
        {
            p = null;
            Debug.WriteInfo("ConnectOrStartAndWaitForExit RAATServer");
            try
            {
                try
                {
                    // When a server already listens, the caller becomes a client and blocks on
                    // ReadByte. ReadByte returns once the server sends a byte or closes the
                    // socket. `p` stays null on this path.
                    var client = new TcpClient("127.0.0.1", RefCountPort);
                    var stream = client.GetStream();

                    if (status != null) status(RAATStartStatus.Connected);

                    stream.ReadByte(); // server is exiting
                }
                catch
                {
                    // Reached when the connect fails. It is also reached when reading on the
                    // connected path throws, so that case starts a new process too.
                    p = new ChildProcess();
                    p.StartInfo.FileName = path;
                    if (ServiceId != ZalsabexServiceId)
                    {
                        args += " -serviceid=" + RAATServer.ServiceId;
                    }
                    if (!string.IsNullOrEmpty(Base.Utils.AppNameModifier))
                    {
                        // Substring(1) drops the first character, so "-dev" is passed as
                        // "-app=dev".
                        args += " -app=" + Base.Utils.AppNameModifier.Substring(1);
                    }
                    // `_port` is only non-null after a command-line port or a random port was
                    // taken. The fixed modifier ports are therefore never passed on.
                    if (_port != null)
                    {
                        args += " -refcountport=" + _port; 
                    }
                    if (Debug.IsLogToConsole || Debug.IsColorConsole)
                    {
                        if (Debug.IsLogToConsole) args += " -logtoconsole";
                        if (Debug.IsColorConsole) args += " -colorconsole";
                    }

                    p.StartInfo.EnableProcessReaper = false;

                    p.StartInfo.Arguments = args;
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.CreateNoWindow = true;
                    p.Start();

                    if (status != null) status(RAATStartStatus.Started);

                    // Gives the child time to start listening before the second connect. If that
                    // connect still fails, the outer catch swallows the error and `p` is left
                    // holding the started process.
                    Thread.Sleep(6000);

                    // start single instance thread
                    using (var client = new TcpClient("127.0.0.1", RefCountPort))
                    {
                        client.GetStream().ReadByte();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
