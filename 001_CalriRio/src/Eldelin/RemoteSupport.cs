/*
 * Runs one remote support session. The constructor connects in the background over a WebSocket or
 * a raw TCP Moo transport. It then serves incoming Moo requests by name from RemoteSupportCommands
 * until the peer sends "exit", the connection drops, or setup fails; each of these ends in
 * Dispose. GetSystemInfo is a static helper that turns the system info text and the registered
 * client info into a JSON list.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Base;
using System.Net;
using System.Net.Sockets;
using Zalsabex.Moo;
using Eldelin.Client;
using Eldelin.Exceptions;

namespace Eldelin
{
    public class RemoteSupport
    {
        public RemoteSupport(string url)
        {
            _url = url;
            var u = new Uri(url);

            // The constructor returns immediately, and connection errors never reach the caller;
            // they only lead to Dispose.
            Task.Run(async () =>
            {
                try
                {
                    if( u.Scheme == "ws" || u.Scheme == "wss" )
                    {
                        // Raises the per-host connection limit for this URI before connecting.
                        ServicePointManager.FindServicePoint(u).ConnectionLimit = 20;

                        var wsClient = new System.Net.WebSockets.ClientWebSocket();
                        // The connect attempt is cancelled after five seconds, which throws and is
                        // handled by the catch below.
                        await wsClient.ConnectAsync(new Uri(url), new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(5)).Token);
                        _moo = new MooConnection(new MooClientWebSocketTransport(wsClient));
                    }
                    else if(u.Scheme == "mootcp")
                    {
                        var tcpClient = new TcpClient(u.Host, u.Port);
                        var segments = u.AbsolutePath.Substring(1).Split('/');

                        // The handshake sends the first segment as UTF-8 bytes, then the 16 raw
                        // bytes of the zone GUID, before the Moo transport takes over the socket.
                        var sraatid = System.Text.Encoding.UTF8.GetBytes(segments[0]);
                        await tcpClient.GetStream().WriteAsync(sraatid, 0, sraatid.Length);

                        Guid zoneId;
                        if( !UID.TryDecodeGUID(segments[1], out zoneId) )
                        {
                            Dispose();
                            return;
                        }

                        await tcpClient.GetStream().WriteAsync(zoneId.ToByteArray(), 0, 16);

                        _moo = new MooConnection(new MooSocketTransport(tcpClient.Client));
                    }

                    // For any other scheme _moo is still null here, so this line throws and the
                    // catch disposes.
                    _moo.RequestReceived += ev_command;
                    _moo.Disconnected += (reason) =>
                    {
                        Dispose();
                    };
                    _moo.Start();
                }
                catch( Exception )
                {
                    Dispose();
                }
            });
        }

        /// <summary>
        /// Errors from closing the connection are swallowed and _moo is cleared, so a second call
        /// finds nothing to close.
        /// </summary>
        void Dispose()
        {
            try
            {
                if( _moo != null )
                    _moo.Dispose();
            }
            catch
            {
            }

            _moo = null;
        }

        void ev_command(MooRequestContext cx, MooMessage msg)
        {
            try
            {
                var name = msg.Name;
                // "exit" is checked before the command table and ends the session without
                // completing the request.
                if( name == "exit" )
                {
                    Dispose();
                    return;
                }

                var cm = RemoteSupportCommands.Instance.Get(name);
                if( cm != null )
                    cm.Action(cx, msg);
                else
                    cx.Complete("InvalidRequest");
            }
            catch( Exception ex )
            {
                // A handler exception goes back to the peer as an UnexpectedError response with
                // message and stack trace, so one failing command does not end the session.
                cx.Complete("UnexpectedError", new JDictionary
                {
                    { "message", ex.Message },
                    { "stacktrace", ex.StackTrace }
                });
            }
        }

        public static JList GetSystemInfo()
        {
            var result = new JList();
            try
            {
                // Blank lines of the system info text are dropped, and each client info pair
                // becomes its own one-key dictionary. On an exception, the items gathered so far
                // are still returned.
                foreach( var line in ExceptionUtils.SysInfoToString().Split('\n') )
                    if( line.Trim().Length > 0 )
                        result.Add(line);
                foreach( var f in ClientSupport._getclientinfo )
                    foreach( var info in f() )
                        result.Add(new JDictionary { { info.Item1, info.Item2 } });
            }
            catch( Exception e )
            {
                Log.WriteError("[clientsupport] " + e.ToString());
            }
            return result;
        }

        void cv(MooDisconnectReason reason)
        {
            Dispose();
        }

        string _url;
        MooConnection _moo;
    }
}
