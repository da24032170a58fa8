/*
 * Round-trips a CANalyzerException that wraps an inner exception through BinaryFormatter. It
 * checks that the outer message, the inner type and the inner message all come back.
 */
namespace Vector.CANalyzer.Tests
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using Xunit;

    public class CANalyzerExceptionTests
    {
        [Fact]
        public void SurvivesSerialization()
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, new CANalyzerException("outer", new InvalidOperationException("inner")));
                // Serialize leaves the stream at its end, so without this rewind Deserialize would
                // find no data to read.
                stream.Position = 0;
                CANalyzerException copy = (CANalyzerException)formatter.Deserialize(stream);

                Assert.Equal("outer", copy.Message);
                Assert.IsType<InvalidOperationException>(copy.InnerException);
                Assert.Equal("inner", copy.InnerException.Message);
            }
        }
    }
}
