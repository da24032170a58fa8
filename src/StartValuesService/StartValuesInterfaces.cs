/*
 * Declares the start-value service. An IStartValue pairs a configured value object with a raw
 * value, the adapter requests, imports, exports and refreshes start-value lists by group, and the
 * manager holds the list and applies or resets values on command.
 */
namespace Vector.CANalyzer.StartValuesService
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Apart from kOnMeasurementStartAll, the commands are explicit and split by scope (all or
  /// selected) and by kind (system variable, environment variable or signal).
  /// </summary>
  public enum Command
  {
    kOnMeasurementStartAll = 0,
    kExplicitAll = 1,
    kExplicitSelected = 2,
    kExplicitSelectedSysVar = 3,
    kExplicitSelectedEnvVar = 4,
    kExplicitSelectedSignal = 5,
    kExplicitAllSysVar = 6,
    kExplicitAllEnvVar = 7,
    kExplicitAllSignal = 8
  }

  public interface IStartValue
  {
    IConfiguredValueObject ConfiguredValueObject { get; }
    object RawValue { get; }
  }

  public interface IStartValuesAdapter
  {
    void RequestStartValues(Command command, string groupName);
    /// <summary>
    /// Each list operation returns success as bool and passes an error message back through the ref
    /// string.
    /// </summary>
    bool ImportStartValueList(string filePath, ref string errorMessage);
    bool AppendStartValueList(string filePath, ref string errorMessage);
    bool ExportStartValueList(string filePath, ref string errorMessage);
    bool DeleteStartValueList(ref string errorMessage);
    void UpdateStartValues(string groupName, bool onlyActiveStartValues);
    void UpdateSymbols(string groupName);
  }

  public interface IStartValuesManager : IDisposable
  {
    /// <summary>
    /// Takes the whole list together with the flags updateStartValueList and isValid.
    /// </summary>
    void SetStartValueList(List<IStartValue> startValues, bool updateStartValueList, bool isValid);
    void SetStartValuesNow(Command command, bool requestStartValueList);
    void ResetToInitialValuesNow(Vector.CANalyzer.ValueObjects.ValueObjectType valueObjectType);
    void ResetAllSymbolValuesToInitialValuesNow();
    void ResetSelectedSymbolValuesToInitialValuesNow(List<IStartValue> startValues);
    object GetCurrentRawValue(IConfiguredValueObject configuredValueObject);
    void SetSysVarStartValuesNow(Command command);
    void SetEnvVarStartValuesNow(Command command);
    void SetSignalStartValuesNow(Command command);
    void OpenGlobalOptionsDialog();
  }
}
