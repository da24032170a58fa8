/*
 * Pairs a signal value with the configured event it belongs to, and gives the pair value equality.
 */
using System.Runtime.InteropServices;

namespace Vector.CANalyzer
{
	public struct ReceivedSignalValue
	{
		private ISignalValue mValue;

		private IConfiguredEvent mConfiguredEvent;

		public ISignalValue Value
		{
			get
			{
				return mValue;
			}
			set
			{
				mValue = value;
			}
		}

		public IConfiguredEvent ConfiguredEvent
		{
			get
			{
				return mConfiguredEvent;
			}
			set
			{
				mConfiguredEvent = value;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(ReceivedSignalValue obj)
		{
			// Values compare with object.Equals, so two null values count as equal, but the
			// configured event must be the very same instance.
			if (!object.Equals(mValue, obj.mValue))
			{
				return false;
			}
			return object.ReferenceEquals(mConfiguredEvent, obj.mConfiguredEvent);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (!(obj is ReceivedSignalValue))
			{
				return false;
			}
			return Equals((ReceivedSignalValue)obj);
		}

		public override int GetHashCode()
		{
			// Hashes only the value. This stays consistent with Equals because equal pairs always
			// have equal values, and a null value hashes to 0.
			return mValue != null ? mValue.GetHashCode() : 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(ReceivedSignalValue v1, ReceivedSignalValue v2)
		{
			return v1.Equals(v2);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(ReceivedSignalValue v1, ReceivedSignalValue v2)
		{
			return !v1.Equals(v2);
		}
	}
}
