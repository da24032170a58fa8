namespace Vector.CANalyzer
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Statistics hook with an Active flag that can be read and written, marshalled as a one-byte
    /// bool, plus reset and retrieval of statistics for each channel number.
    /// </summary>
    public interface IAFDXStatisticsMonitorHook : IStatisticsMonitorHook
    {
        bool Active
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        void ResetStatisticValues(uint channel);

        /// <summary>
        /// Returns a List, not a read-only view, with one IChannelStatistics entry per element.
        /// </summary>
        List<IChannelStatistics> GetStatisticsData(uint channel);
    }
}
