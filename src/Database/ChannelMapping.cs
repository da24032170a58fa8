/*
 * Holds a set of channel numbers 1 to 64 in a 64-bit BitArray, with channel n stored at bit n-1.
 * Single-channel methods check the range and read or write one bit. The count queries (none,
 * single, all) and the conversions to a list or a single number scan all 64 bits. GetBitMask and
 * SetBitMask exchange the whole set as a ulong whose bit 0 is channel 1.
 */
namespace Vector.CANalyzer.Database
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public class ChannelMapping
    {
        private BitArray mMapping = new BitArray(kMaxNrOfChannels);
        /// <summary>
        /// Also the bit length of mMapping, and it must stay 64 for the two 32-bit words used by
        /// GetBitMask and SetBitMask.
        /// </summary>
        private static int kMaxNrOfChannels = 64;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MatchesChannelNumber(ushort channelNumber)
        {
            // Valid numbers are 1 to 64; 0 or anything above 64 throws ArgumentException.
            // AddChannel and RemoveChannel apply the same check.
            if ((channelNumber <= kMaxNrOfChannels) && (channelNumber != 0))
            {
                // Example: channel 3 reads bit 2.
                return mMapping.Get(channelNumber - 1);
            }
            throw new ArgumentException("channelNumber");
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSingleChannel()
        {
            return (this.GetNrOfChannels() == 1U);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MatchesNoChannel()
        {
            return (this.GetNrOfChannels() == 0U);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MatchesAllChannels()
        {
            // Every possible channel is assigned.
            return (this.GetNrOfChannels() == kMaxNrOfChannels);
        }

        public uint GetNrOfChannels()
        {
            uint count = 0;
            for (int i = 0; i < kMaxNrOfChannels; i++)
            {
                if (mMapping.Get(i))
                {
                    count += 1;
                }
            }
            return count;
        }

        /// <summary>
        /// Returns 0 if no channel is set and ushort.MaxValue (65535) if several are set; otherwise
        /// it returns the one set channel. Example: if only bit 4 is set, it returns 5.
        /// </summary>
        public ushort ConvertToSingleChannel()
        {
            if (this.GetNrOfChannels() == 0)
            {
                return 0;
            }
            if (this.GetNrOfChannels() > 1)
            {
                return ushort.MaxValue;
            }
            for (int i = 0; i < kMaxNrOfChannels; i++)
            {
                if (this.mMapping.Get(i))
                {
                    return (ushort)(i + 1);
                }
            }
            return 0;
        }

        public IList<ushort> GetAllChannels()
        {
            List<ushort> list = new List<ushort>();
            for (int i = 0; i < kMaxNrOfChannels; i++)
            {
                if (this.mMapping.Get(i))
                {
                    // Adds the 1-based channel number, so the list comes out in ascending order.
                    list.Add((ushort)(i + 1));
                }
            }
            return list;
        }

        public void AddChannel(ushort channelNumber)
        {
            if ((channelNumber <= kMaxNrOfChannels) && (channelNumber != 0))
            {
                mMapping.Set(channelNumber - 1, true);
            }
            else
            {
                throw new ArgumentException("channelNumber");
            }
        }

        public void RemoveChannel(ushort channelNumber)
        {
            if ((channelNumber <= kMaxNrOfChannels) && (channelNumber != 0))
            {
                mMapping.Set(channelNumber - 1, false);
            }
            else
            {
                throw new ArgumentException("channelNumber");
            }
        }

        public ulong GetBitMask()
        {
            int[] array = new int[2];
            mMapping.CopyTo(array, 0);
            // The casts to uint keep a negative int word from sign-extending into the high half.
            // Example: if only channel 33 is set, array[1] is 1 and the result is 0x100000000.
            return (uint)array[0] | ((ulong)(uint)array[1] << 0x20);
        }

        public void SetBitMask(ulong bitMask)
        {
            int[] array = new int[2];
            // The int cast keeps the low 32 bits (channels 1 to 32); the next line takes bits 32
            // to 63.
            array[0] = (int)bitMask;
            array[1] = (int)(bitMask >> 0x20);
            // Builds a new 64-bit BitArray from the two words, replacing every previous bit rather
            // than merging with it.
            mMapping = new BitArray(array);
        }
    }
}
