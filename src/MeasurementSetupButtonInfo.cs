/*
 * Holds the enabled, disabled and selected image paths of a measurement setup button.
 */
namespace Vector.CANalyzer
{
	/// <summary>
	/// As a struct it is copied on assignment, and a default instance has all three paths null.
	/// </summary>
	public struct MeasurementSetupButtonInfo
	{
		private string mEnabled;

		private string mDisabled;

		private string mSelected;

		public string EnabledImagePath
		{
			get
			{
				return mEnabled;
			}
			set
			{
				mEnabled = value;
			}
		}

		public string DisabledImagePath
		{
			get
			{
				return mDisabled;
			}
			set
			{
				mDisabled = value;
			}
		}

		public string SelectedImagePath
		{
			get
			{
				return mSelected;
			}
			set
			{
				mSelected = value;
			}
		}
	}
}
