namespace Vector.CANalyzer
{
    /// <summary>
    /// Bus event carrying its application channel, a name and a baud rate as a double.
    /// </summary>
    public interface IBusEvent : IEvent
    {
        ApplicationChannel AppChannel
        {
            get;
        }

        string Name
        {
            get;
        }

        double Baudrate
        {
            get;
        }
    }
}
