/*
 * Callback delegate signatures: application info through out parameters with a bool result, Rnet
 * JSON requests and connections, log messages with their source IPAddress, and scan failures
 * carrying an exception.
 */
using System.Net;
using System;

namespace Eldelin {
  public delegate bool GetApplicationInfoDelegate(out string serial, out string userid, out string product, out string branding, out string desired_branch, out Version version);
  public delegate void RnetJsonRequestHandler(RnetJsonRequestContext cx, Object jobj);
  public delegate void RnetJsonConnectionHandler(RnetJsonConnection cx);
  public delegate void LogMessageReceivedDelegate(LogMessage msg, IPAddress sourceip);
  public delegate void ScanFailedDelegate(Exception error);
}
