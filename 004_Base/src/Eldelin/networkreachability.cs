/*
 * Tracks network reachability through a native library, which supplies the status at startup and a
 * callback for later changes. Each callback updates Status and IsLAN at once, but
 * ReachabilityChanged is raised only after two quiet seconds, so a burst of changes yields one
 * event. The instance is a lazily created singleton.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Net.NetworkInformation;

namespace Eldelin
{
	public abstract class _NetworkReachability
	{
		public enum NetworkStatus : int
		{
			NotReachable = 0,
			Reachable = 1,
		};

		System.Threading.Timer _debouncer;
		public bool? IsLAN { get; protected set; }
		public NetworkStatus Status { get; protected set; }

		public event Action<NetworkReachability> ReachabilityChanged;

		protected _NetworkReachability()
		{
			_debouncer = new Timer( _ => {
				if( ReachabilityChanged != null )
					ReachabilityChanged( (NetworkReachability)this );
			}, null, Timeout.Infinite, Timeout.Infinite );
		}

		protected void OnReachabilityChanged()
		{
			_debouncer.Change( Timeout.Infinite, Timeout.Infinite );
			// Stopping and then rearming restarts the two-second wait. Callbacks at t=0 and t=1.5s
			// therefore raise a single event, at about t=3.5s.
			_debouncer.Change( 2 * 1000, Timeout.Infinite );
		}
	}

	public sealed class NetworkReachability : _NetworkReachability
	{
		delegate void StatusChangedHandler( int status );

		[DllImport( "zalsabex" )]
		static extern void RegisterNetworkStatusHandler( StatusChangedHandler changedHandler );

		[DllImport( "zalsabex" )]
		static extern int CheckNetworkConnection();

		/// <summary>
		/// Holding the delegate in a field keeps it from being garbage-collected while native code
		/// can still call it.
		/// </summary>
		StatusChangedHandler _changed_cb;

		internal class Singleton
		{
			Singleton() {}
			public static readonly NetworkReachability i = new NetworkReachability();
		}

		public static NetworkReachability Instance {
			get { return Singleton.i; }
		}

		NetworkReachability()
		{
			_changed_cb = _StatusChangedHandler;
			RegisterNetworkStatusHandler( _changed_cb );

			SetStatus( CheckNetworkConnection() );
		}

		void SetStatus( int s )
		{
			// Native code 0 means unreachable, with IsLAN unknown (null). Code 1 means reachable
			// on a LAN, and any other value means reachable with IsLAN false.
			if( s == 0 ) {
				Status = NetworkStatus.NotReachable;
				IsLAN = null;
			} else {
				Status = NetworkStatus.Reachable;
				IsLAN = (s == 1);
			}
		}

		void _StatusChangedHandler( int s )
		{
			SetStatus( s );
			OnReachabilityChanged();
		}
	}
}
