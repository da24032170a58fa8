/*
 * Marks a method with a thread-safety flag; Inherited lets lookups on overriding methods find it
 * too.
 */
using System;
using System.Runtime.InteropServices;

namespace Vector.CANalyzer
{
	[AttributeUsage(AttributeTargets.Method, Inherited = true)]
	public class ThreadSafeAttribute : Attribute
	{
		private bool mIsThreadSafe;

		public bool IsThreadSafe
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return mIsThreadSafe;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				mIsThreadSafe = value;
			}
		}

		public ThreadSafeAttribute()
		{
			// A bare [ThreadSafe] therefore means thread-safe unless IsThreadSafe is set to false.
			IsThreadSafe = true;
		}
	}
}
