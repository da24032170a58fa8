/*
 * Declares the state-monitor side: a host value object tracks its main buffer across measurement
 * start and stop, the hook exposes that buffer, and IValueIterator walks SamplingValue entries.
 */
namespace Vector.CANalyzer.StateMonitorServices
{
  using System;
  using System.Collections.Generic;

  public interface IHostValueObject : IDisposable
  {
    void MeasurementStart(bool samplingOptimization);
    void MeasurementStop();
    bool HasMainBufferData();
    long GetOldestMainBufferTimestamp();
    long GetNewestMainBufferTimestamp();
    /// <summary>
    /// The value count is a uint while the timestamps are long.
    /// </summary>
    uint GetNumberOfMainBufferValues();
    IConfiguredEvent ValueObject { get; }
  }

  public interface IStateMonitorComponent
  {
    void ConfigureSystemVariables(IList<string> pathList);
  }

  public interface IStateMonitorHook : ISyncViewHost, IDisposable
  {
    IStateMonitorBuffer Buffer { get; }
  }

  public interface IValueIterator : IDisposable
  {
    bool Next();
    SamplingValue Current();
  }
}
