/*
 * Declares global time sync for views: set the sync time, switch sync on or off, query its state,
 * and get notified of time changes.
 */
using System;
using System.Runtime.InteropServices;

namespace Vector.CANalyzer.StateMonitorServices
{
	public interface ISyncViewHost
	{
		event EventHandler<SyncViewEventArgs> GlobalSyncTimeChanged;

		void SetGlobalSyncTime(long time);

		void ActivateGlobalSync();

		[return: MarshalAs(UnmanagedType.U1)]
		bool GetSyncState();

		void DeactivateGlobalSync();

		public class SyncViewEventArgs : EventArgs
		{
			public long mSyncTime;

			public long SyncTime
			{
				get
				{
					return mSyncTime;
				}
			}

			public SyncViewEventArgs(long time)
			{
				mSyncTime = time;
			}
		}
	}
}
