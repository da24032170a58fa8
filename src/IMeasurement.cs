/*
 * Declares the measurement lifecycle as clients see it: a Running flag, Init, Start, Stop and Exit
 * events, a request to stop, and an event that reports the queue overload state.
 */
using System;
using System.Runtime.InteropServices;

namespace Vector.CANalyzer
{
	public interface IMeasurement
	{
		bool Running
		{
			[return: MarshalAs(UnmanagedType.U1)] get;
		}

		event EventHandler Init;

		event EventHandler Start;

		event EventHandler Stop;

		event EventHandler Exit;

		event EventHandler<OverloadEventArgs> OverloadChanged;

		void StopMeasurement();

		public class OverloadEventArgs : EventArgs
		{
			private bool mQueueStateNormal;

			public bool QueueStateNormal
			{
				[return: MarshalAs(UnmanagedType.U1)] get
				{
					return mQueueStateNormal;
				}
			}

			/// <summary>
			/// The flag is stored unchanged and exposed read-only.
			/// </summary>
			public OverloadEventArgs([MarshalAs(UnmanagedType.U1)] bool queueStateNormal)
			{
				mQueueStateNormal = queueStateNormal;
			}
		}
	}
}
