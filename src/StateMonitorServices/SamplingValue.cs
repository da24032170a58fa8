/*
 * Holds one sampled value: Time, EOFTime, physical and raw values, and option flags that record
 * which values were given. Only Options can be set after construction.
 */
namespace Vector.CANalyzer.StateMonitorServices
{
	public class SamplingValue
	{
		private long mTime;

		private long mEOFTime;

		private double mPhysValue;

		private long mRawValue;

		private ValueOptions mOptions;

		public virtual long Time
		{
			get
			{
				return mTime;
			}
		}

		public virtual long EOFTime
		{
			get
			{
				return mEOFTime;
			}
		}

		public virtual double PhysValue
		{
			get
			{
				return mPhysValue;
			}
		}

		public virtual long RawValue
		{
			get
			{
				return mRawValue;
			}
		}

		public virtual ValueOptions Options
		{
			get
			{
				return mOptions;
			}
			set
			{
				mOptions = value;
			}
		}

		public SamplingValue()
		{
			mTime = 0L;
			mEOFTime = 0L;
			mPhysValue = 0.0;
			mRawValue = 0L;
			mOptions = ValueOptions.eOptionPhys;
		}

		public SamplingValue(double physValue)
		{
			mTime = 0L;
			mEOFTime = 0L;
			mPhysValue = physValue;
			mRawValue = 0L;
			mOptions = ValueOptions.eOptionPhys;
		}

		public SamplingValue(long time, long eofTime, double physValue, long rawValue)
		{
			mTime = time;
			mEOFTime = eofTime;
			mPhysValue = physValue;
			mRawValue = rawValue;
			// Both flags are set because both values are given, so Phys 1 | Raw 2 gives an Options
			// value of 3.
			mOptions = ValueOptions.eOptionPhys | ValueOptions.eOptionRaw;
		}

		/// <summary>
		/// The single-bit values combine with |. eOptionNull is 255, which has every low-byte bit
		/// set, so it also tests positive for each of the other flags.
		/// </summary>
		public enum ValueOptions: int
		{
			eOptionPhys = 1,
			eOptionRaw = 2,
			eOptionBurst = 4,
			eOptionNull = 255
		}
	}
}
