/*
 * Declares the exception type of this namespace, with the usual message, inner-exception and empty
 * constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Vector.CANalyzer
{
	[Serializable]
	public class CANalyzerException : Exception
	{
		/// <summary>
		/// Rebuilds the instance during deserialization, as a [Serializable] exception needs.
		/// </summary>
		protected CANalyzerException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public CANalyzerException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		public CANalyzerException(string message)
			: base(message)
		{
		}

		public CANalyzerException()
		{
		}
	}
}
