namespace Vector.CANalyzer
{
    /// <summary>
    /// Value object for a DTC snapshot parameter, identified by ECU qualifier, DTC number, snapshot
    /// record number and snapshot DID, with a parameter path and a unit.
    /// </summary>
    public interface IConfiguredDiagDTCParameter : IConfiguredValueObject
    {
        string EcuQualifier
        {
            get;
        }

        uint DTC
        {
            get;
        }

        short SnapshotRecordNumber
        {
            get;
        }

        ushort SnapshotDID
        {
            get;
        }

        string DTCDescription
        {
            get;
        }

        string ParameterPath
        {
            get;
        }

        string Unit
        {
            get;
        }

        /// <summary>
        /// Returns an untyped object, so callers must cast it to use it.
        /// </summary>
        object GetDiagDTCParameterObject();
    }
}
