namespace Vector.CANalyzer
{
    /// <summary>
    /// Value object for a diagnostic parameter, named by a chain of ECU, service, primitive and
    /// parameter qualifiers, with a unit and an int primitive type.
    /// </summary>
    public interface IConfiguredDiagParameter : IConfiguredValueObject
    {
        string EcuQualifier
        {
            get;
        }

        string ServiceQualifier
        {
            get;
        }

        string PrimitiveQualifier
        {
            get;
        }

        string ParameterQualifier
        {
            get;
        }

        string Unit
        {
            get;
        }

        int PrimitiveType
        {
            get;
        }

        /// <summary>
        /// Untyped, like GetDiagDTCParameterObject on the DTC variant.
        /// </summary>
        object GetDiagParameterObject();
    }
}
