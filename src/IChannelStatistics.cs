namespace Vector.CANalyzer
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// Statistics for one channel number, exposed as read-only collections of node names and
    /// network statistics.
    /// </summary>
    public interface IChannelStatistics
    {
        uint Channel
        {
            get;
        }

        ReadOnlyCollection<string> NodeNameIndex
        {
            get;
        }

        ReadOnlyCollection<INetworkStatistic> NetworkStatistics
        {
            get;
        }
    }
}
