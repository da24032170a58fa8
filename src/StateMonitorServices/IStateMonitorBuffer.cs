/*
 * Declares a disposable buffer for a state monitor. Clients register configured value or message
 * objects and get host handles back. They can then drain the newly sampled values per handle, or
 * iterate the system buffer from a start time in either direction. Events signal that a buffer
 * limit was reached and that the client buffer is being destroyed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Vector.CANalyzer.StateMonitorServices
{
	public interface IStateMonitorBuffer : IDisposable
	{
		event EventHandler<BufferEventArgs> BufferLimitReached;

		event EventHandler<EventArgs> ClientBufferDestroying;

		bool StoreDataInSystemBuffer
		{
			[return: MarshalAs(UnmanagedType.U1)] get;
			[param: MarshalAs(UnmanagedType.U1)] set;
		}

		long GetCurrentSimulationTimeNS();

		IHostValueObject AddConfiguredValueObject(IConfiguredValueObject e);

		IHostValueObject AddConfiguredMessageObject(IConfiguredEvent e);

		void RemoveConfiguredValueObject(IHostValueObject e);

		Dictionary<IHostValueObject, List<SamplingValue>> GetNewValuesAndFlush();

		IValueIterator CreateSystemBufferValueIterator(IHostValueObject e, long tStart, [MarshalAs(UnmanagedType.U1)] bool forward, [MarshalAs(UnmanagedType.U1)] bool extend);

		public class BufferEventArgs : EventArgs
		{
			private long mEventTime;

			public long EventTime
			{
				get
				{
					return mEventTime;
				}
			}

			public BufferEventArgs(long time)
			{
				mEventTime = time;
			}
		}
	}
}
