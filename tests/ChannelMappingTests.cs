/*
 * Tests how the channel mapping presents one channel set: as a list, a count, a single-channel
 * form and a 64-bit mask. It also covers adding and removing channels, setting the mask directly,
 * and rejecting channel numbers that lie outside the range.
 */
namespace Vector.CANalyzer.Tests
{
    using System;
    using Vector.CANalyzer.Database;
    using Xunit;

    public class ChannelMappingTests
    {
        [Fact]
        public void DatabaseChannelAssignmentReportsTheAddedChannels()
        {
            DatabaseInfo info = new DatabaseInfo { Name = "Body", ChannelAssignment = new ChannelMapping() };
            info.ChannelAssignment.AddChannel(1);
            info.ChannelAssignment.AddChannel(3);
            info.ChannelAssignment.AddChannel(64);

            ChannelMapping mapping = info.ChannelAssignment;
            Assert.Equal(new ushort[] { 1, 3, 64 }, mapping.GetAllChannels());
            Assert.Equal(3U, mapping.GetNrOfChannels());
            // With more than one channel, the single-channel form is expected to be
            // ushort.MaxValue, while one channel gives itself.
            Assert.Equal(ushort.MaxValue, mapping.ConvertToSingleChannel());
            // Channel n sets bit n-1. So 1 gives 0x1, 3 gives 0x4 and 64 gives 0x8000000000000000,
            // which add up to 0x8000000000000005.
            Assert.Equal(0x8000000000000005UL, mapping.GetBitMask());
            Assert.True(mapping.MatchesChannelNumber(3));
            Assert.False(mapping.MatchesChannelNumber(2));
        }

        [Fact]
        public void SingleNoAndAllChannels()
        {
            ChannelMapping mapping = new ChannelMapping();
            mapping.AddChannel(1);
            mapping.AddChannel(3);
            mapping.RemoveChannel(1);
            Assert.Equal(3, mapping.ConvertToSingleChannel());
            Assert.True(mapping.IsSingleChannel());

            mapping.RemoveChannel(3);
            Assert.Equal(0, mapping.ConvertToSingleChannel());
            Assert.True(mapping.MatchesNoChannel());

            mapping.AddChannel(5);
            // Setting the mask overrides channel 5, which was added just before, and all 64
            // channels then match.
            mapping.SetBitMask(ulong.MaxValue);
            Assert.True(mapping.MatchesAllChannels());
            Assert.Equal(ulong.MaxValue, mapping.GetBitMask());

            // 0x2 is bit 1, so only channel 2 remains and the earlier all-channel mask is gone.
            mapping.SetBitMask(0x2UL);
            Assert.Equal(new ushort[] { 2 }, mapping.GetAllChannels());
        }

        [Theory]
        [InlineData(0)]
        [InlineData(65)]
        public void ChannelOutsideOneTo64IsRejected(ushort channelNumber)
        {
            // 0 and 65 lie just below and just above the channels 1 to 64 that the mask covers.
            // Each of the three calls must throw for both values.
            ChannelMapping mapping = new ChannelMapping();
            Assert.Throws<ArgumentException>(() => mapping.AddChannel(channelNumber));
            Assert.Throws<ArgumentException>(() => mapping.RemoveChannel(channelNumber));
            Assert.Throws<ArgumentException>(() => mapping.MatchesChannelNumber(channelNumber));
        }
    }
}
