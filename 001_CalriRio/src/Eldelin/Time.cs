using System;
using Eldelin;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using Base;

namespace Eldelin
{
public static class RealTime
{
	// Keep track of ws time and local time offset.
	static double _skew = 0;
	
	// Flag recording if we hit NTP in the last period.
	static bool _gotNetworkTime = false;
	
	// Flag recording if update in progress.
	static bool _fetchingTime = false;

	// Monitor used to synchronize skew updates.
	static object _skewUpdateLock = new object();

	// Timestamp of the last network time check.
	static DateTime? _lastNetworkTimeCheck = null;

	// Timer used to schedule time checks.
	static Timer _updateTimer = null;
	
	// How often to perform the network update.
	static int _updateFrequencySeconds = 6 * 60 * 60; // every 6 hours
	
	// If true, just use the system clock.
	static bool _useSystemTime = new EldelinSettings("use_system_time").Exists;
    	
	public static void Initialize()
	{
		if (EldelinRegistry.Get("Client", "clockskew").Exists)
			_skew = EldelinRegistry.Get("Client", "clockskew").Double;

		SystemNotification.Instance.TimeChanged += _TimeChanged;
		NetworkReachability.Instance.ReachabilityChanged += delegate(NetworkReachability reachability)
			{
				if (reachability.Status == NetworkReachability.NetworkStatus.Reachable)
					_UpdateIfOutdated();
			};

		// Fetch time in the background primarilly to update skew.
		_FetchTimeFromServerInBackground(null);

		// Check server time every so often if and only if we're online and outdated.
		_updateTimer = new Timer(delegate { _UpdateIfOutdated(); }, null, (_updateFrequencySeconds + 1) * 1000, Timeout.Infinite);
	}
	
	public static DateTime UtcNow { get { return _useSystemTime ? DateTime.UtcNow : DateTime.UtcNow.AddMilliseconds(_skew); } }
	public static DateTime Now { get { return _useSystemTime ? DateTime.Now : DateTime.Now.AddMilliseconds(_skew); } }
	
	static readonly DateTime __epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
	public static long UnixNow { get { return (long)((UtcNow - __epoch).TotalSeconds); } }

	// Check server time with a caller-specified timeout, but
	// return immediately if we already trust to our skew.
	//
	// there is no non-UI version of this function because 
	// we can't REASONABLY guarantee that it will finish in 
	// bounded time
	public static void GetUtcNowSafe(int timeout_ms, ResultCallback<DateTime> cbResult)
	{
		bool finished = false;
		bool aborted = false;
		
		if(_useSystemTime)
		{
			cbResult(DateTime.UtcNow);
			return;
		}
		
		if(timeout_ms != -1)
			CallingThread.Current.AddOneShotTimer(timeout_ms, delegate { if (!finished) { aborted = true; cbResult(Status.NetworkTimeout); } });
		
		CallingThread.Current.DoThreadPoolWork(delegate(CallingThread cx)
			{
				if (_TimeIsValid())
				{
					cx.Post(delegate { cbResult(DateTime.UtcNow.AddMilliseconds(_skew)); });
				}
				else
				{
					// Check if the skew update thread is already running.  If so, wait on it....
					bool fetchingTime = false;
					lock (_skewUpdateLock)
						fetchingTime = _fetchingTime;
						
					if (!fetchingTime)
					{
						_FetchTimeFromServer(delegate(Result<double> result)
							{
								cx.Post(delegate
									{
										if (aborted)
											return;
										finished = true;
										if (result.IsSuccess)
											cbResult(DateTime.UtcNow.AddMilliseconds(_skew));
										else
											cbResult(result.Status);
									});
							});
						return;
					}
						
					// Wait for result.
					bool gotNetworkTime = false;
					while (!gotNetworkTime && fetchingTime && !aborted)
					{
						Thread.Sleep(50);
						lock (_skewUpdateLock)
						{
							gotNetworkTime = _gotNetworkTime;
							fetchingTime = _fetchingTime;
						}
					}

					finished = true;
					if (gotNetworkTime && !aborted)
						cx.Post(delegate { cbResult(DateTime.UtcNow.AddMilliseconds(_skew)); });
					else if (!aborted)
						cx.Post(delegate { cbResult(Status.NetworkError); });
				}
			});
	}
	
	static bool _TimeIsValid()
	{
		lock (_skewUpdateLock)
			return _lastNetworkTimeCheck != null && UtcNow - _lastNetworkTimeCheck < new TimeSpan(0, 0, _updateFrequencySeconds);		
	}
	
	// Because of nesting dependencies, only ever call this from a background thread.
	static void _UpdateSkew(double newSkew)
	{
		// Overwrite current skew with new skew.
		_skew = newSkew;
		EldelinRegistry.Get("Client", "clockskew").Double = newSkew;
	}
	
	static void _TimeChanged()
	{
		lock (_skewUpdateLock)
		{
			// If we're already fetchng time, defer to it.
			if (_fetchingTime)
				return;

			// Reset skew now.
			_UpdateSkew(0.0);

			// Fetch correct skew in the background.
			_FetchTimeFromServerInBackground(null);
		}
	}
	
	static void _UpdateIfOutdated()
	{
		// This can't hurt the GUI even if it blocks, so post it so it doesn't hold the lock forever.
		CallingThread.Current.DoThreadPoolWork(delegate(CallingThread cx)
			{
				if (!_TimeIsValid())
					_FetchTimeFromServer(null);
			});
	}

	static void _FetchTimeFromServerInBackground(ResultCallback<double> cb)
	{
		// Post to background so we can do synchronous IO.
		CallingThread.Current.DoThreadPoolWork(delegate(CallingThread cx)
			{
				_FetchTimeFromServer(cb!=null ? (ResultCallback<double>) delegate(Result<double> result) { cx.Post(delegate { cb(result); }); } : null);
			});
	}

	static void _FetchTimeFromServer(ResultCallback<double> cb)
	{
		try
		{
			// If we're already fetchng time, defer to it.
			lock (_skewUpdateLock)
			{
				if (_fetchingTime)
					return;
				_fetchingTime = true;
				_gotNetworkTime = false;
			}
			
			Debug.WriteTrace("[realtime] fetching time from NTP server");
			
			// Look up DNS and create socket....
			var addresses = Dns.GetHostEntry("pool.ntp.org").AddressList;
			if (addresses == null || addresses.Length == 0)
			{
				Debug.WriteWarning("[realtime] failed to look up address");
				
				// Make sure _gotNetworkTime is set to prevent recursing into deadlock.
				if (cb != null)
				{
					_gotNetworkTime = false;
					_fetchingTime = false;
					
					cb(Status.NetworkError);
				}
				
				return;
			}
			
			IPEndPoint endpoint = new IPEndPoint(addresses[0], 123);
			Socket socket = new Socket(endpoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
			
			// Make the request....
			socket.Connect(endpoint);
			byte[] data = new byte[48];
			data[0] = 0x1B;
			for (int i = 1; i < 48; i++)
				data[i] = 0;
			socket.Send(data);
			
			// Wait for response; a lost reply times out as a SocketException.
			socket.ReceiveTimeout = 5000;
			socket.Receive(data);
			
			// Extract the NTP time.
			byte offsetTransmitTime = 40;
			ulong seconds = 0L;
			ulong fraction = 0L;
			for (int i = 0; i <= 3; i++)
				seconds = 256 * seconds + data[offsetTransmitTime + i];
			for (int i = 4; i <= 7; i++)
				fraction = 256 * fraction + data[offsetTransmitTime + i];
			
			// Convert NTP time to milliseconds since 1 Jan 1900 (timespan long tick).
			ulong milliseconds = (seconds * 1000) + ((fraction * 1000) / 0x100000000L);
			socket.Close();
			
			// Put ms offset into a TimeSpan and convert to DateTime structure assuming EPOCH.
			TimeSpan time = TimeSpan.FromTicks((long)milliseconds * TimeSpan.TicksPerMillisecond);
			DateTime networkTime = new DateTime(1900, 1, 1);
			networkTime += time;
			
			// Sanity check -- must not be before 1/1/2000 epoch.
			if (milliseconds < 3619878507543)
			{
				Debug.WriteTrace("[realtime] Got invalid time from NTP: {0} ({1}ms)", networkTime, milliseconds);
				throw new Exception("Got nonsense time from NTP");
			}
			
			Debug.WriteTrace("[realtime] Got time from NTP: {0} ({1}ms)", networkTime, milliseconds);
			
			// Update skew and update request data.
			TimeSpan skew;
			lock (_skewUpdateLock)
			{
				skew = networkTime - DateTime.UtcNow;
				_UpdateSkew(skew.TotalMilliseconds);
				
				Debug.WriteTrace("[realtime] Updated clock skew to {0} ({1}ms)", skew, skew.TotalMilliseconds);
				
				// Update flags.
				_gotNetworkTime = true;
				_fetchingTime = false;
				
				// Update last check time.
				_lastNetworkTimeCheck = UtcNow;
				
				// Reschedule timer.
				_updateTimer.Change(Timeout.Infinite, Timeout.Infinite);
				_updateTimer.Change((_updateFrequencySeconds + 1) * 1000, Timeout.Infinite);
				
			}

			// Pass the result to our callback.
			if (cb != null)
				cb(skew.TotalMilliseconds);
		}
		catch (System.Net.Sockets.SocketException ex)
		{
			Debug.WriteWarning("[realtime] failed to get time: " + ex);
			
			if (cb != null)
				cb(Status.NetworkError);
		}
		catch (Exception ex)
		{
			Debug.WriteWarning("[realtime] Unexpected error: " + ex.ToString());
			
			if (cb != null)
				cb(Status.UnexpectedError);
		}
		finally
		{
			lock(_skewUpdateLock)
			{
				_fetchingTime = false;
			}
		}
	}
}
}
