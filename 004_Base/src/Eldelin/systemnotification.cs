/*
 * Exposes process-wide DidWake, WillSleep and TimeChanged events. Native callbacks are registered
 * once, when the singleton is first created, and each forwards to the matching event on the
 * singleton.
 */
using System;
using System.Runtime.InteropServices;

namespace Eldelin
{
	public class SystemNotification
	{
		public static SystemNotification Instance { get { return Singleton.i; } }
		
		public class Helper
		{
			delegate void TimeStatusChanged();

			[DllImport( "zalsabex" )]
			static extern void RegisterTimeStatusHandler( TimeStatusChanged changedHandler );

			delegate void SleepStatusChanged( int asleep );
			
			[DllImport( "zalsabex" )]
			static extern void RegisterSleepStatusHandler( SleepStatusChanged changedHandler );

			// kept here, alive as long as the singleton, because native code calls them later
			TimeStatusChanged _timecb;
			SleepStatusChanged _sleepcb;

			public Helper()
			{
				RegisterTimeStatusHandler( _timecb = () => {
					if( Instance.TimeChanged != null )
						Instance.TimeChanged();
				} );
				
				RegisterSleepStatusHandler( _sleepcb = (asleep) => {
					// Native 0 means the system woke and 1 means it is about to sleep; any other
					// value raises nothing.
					if( asleep == 0 && Instance.DidWake != null ) {
						Instance.DidWake();
					} else if ( asleep == 1 && Instance.WillSleep != null ) {
						Instance.WillSleep();
					}
				} );
			}
		}
		
		public event Action DidWake;
		public event Action WillSleep;
		public event Action TimeChanged;
		
		Helper _helper;
		
		SystemNotification()
		{
			_helper = new Helper();
		}
		
		class Singleton
		{
			static internal readonly SystemNotification i;
			/// <summary>
			/// Because of the static constructor, the instance and its native registrations are
			/// created on first access to i, not earlier.
			/// </summary>
			static Singleton() { i = new SystemNotification(); }
		}
	}
}
