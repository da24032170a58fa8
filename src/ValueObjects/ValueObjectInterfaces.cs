/*
 * Describes a symbol as a value object, with its types, unit, ranges, value table and metadata,
 * plus IValueTable for mapping integer values to descriptions and back.
 */
namespace Vector.CANalyzer.ValueObjects
{
  using System;
  using System.Collections.Generic;

  public interface IValueObject : IDisposable
  {
    Type ValueType { get; }
    Type RawValueType { get; }
    string Unit { get; }
    /// <summary>
    /// Returns success as bool and hands the value out. The two overloads differ only in giving a
    /// double or an object.
    /// </summary>
    bool GetInitialValue(out double initValue);
    bool GetInitialValue(out object initValue);
    IValueTable ValueTable { get; }
    double RangeMin { get; }
    double RangeMax { get; }
    MinMaxType RangeMinType { get; }
    MinMaxType RangeMaxType { get; }
    double DataTypeMin { get; }
    double DataTypeMax { get; }
    string DisplayedMin { get; }
    string DisplayedMax { get; }
    ValueObjectType ObjectType { get; }
    object GetUnderlyingObject();
    SymbolSelectionItem GetSymbolicData();
    string Comment { get; }
    /// <summary>
    /// Follows the same bool-plus-out pattern as GetInitialValue.
    /// </summary>
    bool GetCycleTime(out double cycleTime);
    double HeuristicalFactor { get; }
    double HeuristicalOffset { get; }
    bool ReadOnly { get; }
  }

  public interface IValueTable
  {
    IEnumerable<IValueTableEntry> GetEntries();
    string GetDescription(long value);
    /// <summary>
    /// Looks a description up in reverse, returning success as bool and the long bound through out.
    /// </summary>
    bool GetMinValue(string description, out long minValue);
    bool GetMaxValue(string description, out long maxValue);
  }
}
