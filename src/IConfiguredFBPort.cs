namespace Vector.CANalyzer
{
    using Vector.CANoe.FunctionBus;

    /// <summary>
    /// Value object for a function bus port, found by port path and member path. It exposes the
    /// port, the functional end point and the semantic data type. SubType (FBPortSubType) gives the
    /// port's kind, and PduFieldName gives a field name.
    /// </summary>
    public interface IConfiguredFBPort : IConfiguredValueObject
    {
        string PortPath
        {
            get;
        }

        string MemberPath
        {
            get;
        }

        IPort Port
        {
            get;
        }

        IFunctionalEndPoint FEP
        {
            get;
        }

        ISemanticDataType DataType
        {
            get;
        }

        FBPortSubType SubType
        {
            get;
        }

        string PduFieldName
        {
            get;
        }
    }
}
