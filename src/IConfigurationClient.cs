namespace Vector.CANalyzer
{
    using System;

    /// <summary>
    /// Component that raises Modified as a plain EventHandler, with no details of the change.
    /// </summary>
    public interface IConfigurationClient : IComponent
    {
        event EventHandler Modified;
    }
}
