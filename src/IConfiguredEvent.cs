namespace Vector.CANalyzer
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Configured event that can be serialized and disposed and that reports its
    /// SymbolSelectionItem.
    /// </summary>
    public interface IConfiguredEvent : ISerializable, IDisposable
    {
        SymbolSelectionItem GetSymbolicData();
    }
}
