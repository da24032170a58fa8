/*
 * Tests ReceivedSignalValue equality. Signal values with equal time and value, paired with the
 * same configured-event object, must be equal through ==, Equals and the hash code. Separate
 * configured-event objects, null, or an object of another type must compare unequal.
 */
namespace Vector.CANalyzer.Tests
{
    using System;
    using System.Runtime.Serialization;
    using Xunit;

    public class ReceivedSignalValueTests
    {
        /// <summary>
        /// Compares time and value by content, so two separate objects with the same fields are
        /// equal. The XOR hash keeps such objects on equal hashes.
        /// </summary>
        private class SignalValue : ISignalValue
        {
            public SignalValue(long time, double value)
            {
                Time = time;
                Value = value;
            }

            public long Time { get; }

            public double Value { get; }

            public override bool Equals(object obj)
            {
                return obj is SignalValue other && other.Time == Time && other.Value == Value;
            }

            public override int GetHashCode()
            {
                return Time.GetHashCode() ^ Value.GetHashCode();
            }
        }

        /// <summary>
        /// Does not override Equals, so two instances are equal only when they are the same object.
        /// Its members return null or do nothing.
        /// </summary>
        private class ConfiguredEvent : IConfiguredEvent
        {
            public SymbolSelectionItem GetSymbolicData()
            {
                return null;
            }

            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
            }

            public void Dispose()
            {
            }
        }

        [Fact]
        public void EqualValuesOfTheSameConfiguredEventAreEqual()
        {
            ConfiguredEvent configuredEvent = new ConfiguredEvent();
            ReceivedSignalValue first = new ReceivedSignalValue { Value = new SignalValue(10, 2.5), ConfiguredEvent = configuredEvent };
            ReceivedSignalValue second = new ReceivedSignalValue { Value = new SignalValue(10, 2.5), ConfiguredEvent = configuredEvent };

            Assert.True(first == second);
            Assert.True(first.Equals((object)second));
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
        }

        [Fact]
        public void OtherConfiguredEventInstanceOrOtherTypeIsUnequal()
        {
            // Time and value match the previous test, but each value gets a new ConfiguredEvent,
            // so that difference alone must make them unequal.
            ReceivedSignalValue first = new ReceivedSignalValue { Value = new SignalValue(10, 2.5), ConfiguredEvent = new ConfiguredEvent() };
            ReceivedSignalValue second = new ReceivedSignalValue { Value = new SignalValue(10, 2.5), ConfiguredEvent = new ConfiguredEvent() };

            Assert.True(first != second);
            Assert.False(first.Equals(null));
            Assert.False(first.Equals(first.Value));
        }
    }
}
