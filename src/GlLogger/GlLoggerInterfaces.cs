/*
 * Declares a proxy for reading signal lists and configuration from a logger over the network, with
 * each network call returning a ConnectionError and delivering its results through out parameters.
 */
namespace Vector.CANalyzer.GlLogger
{
  using System.Collections.Generic;

  public enum ConnectionError
  {
    kNoError = 0,
    kCouldNotConnect = 1,
    kErroneousDataReceived = 2
  }

  public interface IGlConfigProxy
  {
    ConnectionError GetMergedSignalList(string loggerIP, ushort loggerPort, out List<IGlSignal> signals);
    /// <summary>
    /// The only call here that takes no address and returns no ConnectionError.
    /// </summary>
    void GetInternalGlSignalList(out List<IGlSignal> signals);
    ConnectionError GetLoggerInfo(string loggerIP, ushort loggerPort, out string devType, out string hostName);
    /// <summary>
    /// Unlike the other network calls, this one takes the address as a byte array rather than a
    /// string.
    /// </summary>
    ConnectionError ReadLoggerConfig(byte[] ip, ushort loggerPort, out string devType, out string hostName, out List<IGlProperty> loggerProperties);
  }

  public interface IGlProperty
  {
    string Property { get; set; }
    string Value { get; set; }
  }

  public interface IGlSignal
  {
    string Name { get; set; }
    IGlSignal.VGlSignalType Type { get; set; }
    string Unit { get; set; }
    /// <summary>
    /// Keyed by double, so each numeric value maps to one text.
    /// </summary>
    Dictionary<double, string> ValueTable { get; set; }
    IGlSignal.VGlSignalState State { get; set; }

    public enum VGlSignalState
    {
      kUndefined = 0,
      kRemoved = 1,
      kTypeChanged = 2,
      kUnitChanged = 3,
      kEqual = 4,
      kNew = 5
    }

    public enum VGlSignalType
    {
      kInteger = 0,
      kDouble = 1
    }
  }
}
