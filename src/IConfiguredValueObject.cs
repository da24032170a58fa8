/*
 * Declares a configured value object as a kind of configured event. It renders its name at several
 * qualification levels, with overloads that shorten the name to a pixel width for a given Graphics
 * and Font. It also supplies three tooltip lines and can be checked again against its database.
 * The result of that check is a DBChangeResult, which the ValueObjectChanged event also carries.
 */
using System;
using System.Runtime.InteropServices;
using Vector.CANalyzer.ValueObjects;
using System.Drawing;

namespace Vector.CANalyzer
{
	public interface IConfiguredValueObject : IConfiguredEvent
	{
		string GetNameForDisplay(NameDisplay displaySetting);

		string GetFirstTooltipLine();

		string GetSecondTooltipLine();

		string GetThirdTooltipLine();

		string GetShortenedNameForDisplay(NameDisplay displaySetting, Graphics g, Font font, int maxWidth, string additionalText);

		string GetShortenedNameForDisplay(NameDisplay displaySetting, Graphics g, Font font, int maxWidth);

		DBChangeResult CheckDBConnection();

		SymbolSelectionItem GetSymbolicData();

		/// <summary>
		/// The result is marshalled as a one-byte boolean.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool Equals(IConfiguredValueObject other);

		IValueObject GetValueObject();

		object GetPanelSymbolConfigurationObject();

		string GetValueObjectId();

		event EventHandler<ValueObjectChangedEventArgs> ValueObjectChanged;

		public enum NameDisplay
		{
			eDefault,
			eQualificationStep1,
			eQualificationStep2,
			eQualificationStep3,
			eAuto,
			eMoreObjectInfo
		}

		public enum DBChangeResult
		{
			NoChange,
			Changed,
			NotFound,
			DefaultDisplayNameChanged
		}

		public class ValueObjectChangedEventArgs : EventArgs
		{
			private DBChangeResult mChangeResult;

			public DBChangeResult ChangeResult
			{
				get
				{
					return mChangeResult;
				}
			}

			public ValueObjectChangedEventArgs(DBChangeResult result)
			{
				mChangeResult = result;
			}
		}
	}
}
