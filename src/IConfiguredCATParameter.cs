namespace Vector.CANalyzer
{
    using Vector.COMdbLib;

    /// <summary>
    /// Value object naming a signal by signal, database and network name, along with its ISignal
    /// from COMdbLib.
    /// </summary>
    public interface IConfiguredCATParameter : IConfiguredValueObject
    {
        string SignalName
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

        ISignal DBSignal
        {
            get;
        }
    }
}
