namespace Vector.CANalyzer
{
    using Vector.COMdbLib;

    /// <summary>
    /// Value object for a database signal, named by signal, message, node, database and network,
    /// with its IMappedSignal.
    /// </summary>
    public interface IConfiguredDBSignal : IConfiguredValueObject
    {
        string SignalName
        {
            get;
        }

        string MessageName
        {
            get;
        }

        string NodeName
        {
            get;
        }

        string DBName
        {
            get;
        }

        string NetworkName
        {
            get;
        }

        IMappedSignal DBSignal
        {
            get;
        }

        /// <summary>
        /// Returns a separate IConfiguredEvent object; IConfiguredEnvVar declares the same method.
        /// </summary>
        IConfiguredEvent CreateOldObjectForOldPersistencyFormats();
    }
}
