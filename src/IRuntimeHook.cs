/*
 * Declares a disposable hook with a settable Activated flag and an event that carries the new
 * activation state in read-only event arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace Vector.CANalyzer
{
	public interface IRuntimeHook : IDisposable
	{
		bool Activated
		{
			[return: MarshalAs(UnmanagedType.U1)] get;
			// The setter's value is marshalled as one byte, like the getter's result.
			[param: MarshalAs(UnmanagedType.U1)] set;
		}

		event EventHandler<FunctionBlockActivatedChangedEventArgs> ActivatedChanged;

		public class FunctionBlockActivatedChangedEventArgs : EventArgs
		{
			private bool mActivated;

			public bool Activated
			{
				[return: MarshalAs(UnmanagedType.U1)] get
				{
					return mActivated;
				}
			}

			public FunctionBlockActivatedChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool activated)
			{
				mActivated = activated;
			}
		}
	}
}
