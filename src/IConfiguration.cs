namespace Vector.CANalyzer
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Configuration access: marks the configuration as modified, lists the buses and their
    /// channels, gives the configuration path, and maps network names to ApplicationChannel and
    /// back. Plain EventHandler events report opening, closing, pending-action commits, clearing of
    /// measurement data and channel configuration changes.
    /// </summary>
    public interface IConfiguration
    {
        void SetModified();

        IList<BusType> Buses
        {
            get;
        }

        ushort GetChannels(BusType busType);

        string ConfigurationPath
        {
            get;
        }

        event EventHandler ConfigurationOpened;

        event EventHandler ConfigurationClosing;

        event EventHandler CommitPendingActions;

        event EventHandler ClearMeasurementData;

        event EventHandler ChannelConfigurationChanged;

        ApplicationChannel GetApplicationChannel(string networkName);

        /// <summary>
        /// The reverse of GetApplicationChannel: it maps an application channel back to its network
        /// name.
        /// </summary>
        string GetNetworkName(ApplicationChannel appChannel);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsPDUNetwork(ApplicationChannel appChannel);
    }
}
