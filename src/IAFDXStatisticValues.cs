namespace Vector.CANalyzer
{
    /// <summary>
    /// Adds a read-only Deviation, as a double, to the values of ISVStatisticValues.
    /// </summary>
    public interface IAFDXStatisticValues : ISVStatisticValues
    {
        double Deviation
        {
            get;
        }
    }
}
