/*
 * Fifteen port sub-kinds numbered 0 to 14, read from IConfiguredFBPort.SubType; the Pdu values run
 * from 8 to 12.
 */
namespace Vector.CANalyzer
{
    public enum FBPortSubType
    {
        SignalPort = 0,
        ServicePortCallDataflow = 1,
        ServicePortReturnDataflow = 2,
        ServiceVPortDefaults = 3,
        ServiceAPState = 4,
        ServiceFEPState = 5,
        EventState = 6,
        EventFEP = 7,
        Pdu = 8,
        PduState = 9,
        PduFEP = 10,
        PduSignal = 11,
        PduFEPSignal = 12,
        Field = 13,
        FieldFEP = 14,
    }
}
