/*
 * Declares two plain enums and a read-only value table entry interface; none of it has behaviour,
 * only shapes for other code to use.
 */
namespace Vector.CANalyzer.ValueObjects
{
    public enum ValueObjectType
    {
        DBSignal,
        SystemVariable,
        EnvironmentVariable,
        SystemVariableMember,
        SomeIpServiceParameter,
        DiagnosticsParameter,
        FunctionBusPort,
        DiagnosticsDtcParameter,
        /// <summary>
        /// Unknown is last, so its implicit value is 8, one past DiagnosticsDtcParameter.
        /// </summary>
        Unknown
    }

    public enum MinMaxType
    {
        Defined,
        Calculated,
        Arbitrary
    }

    public interface IValueTableEntry
    {
        long MinValue { get; }
        long MaxValue { get; }
        string Description { get; }
    }
}
