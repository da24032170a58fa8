namespace Vector.CANalyzer
{
    using System.Collections.Generic;

    /// <summary>
    /// Creates IConfiguredEvent objects, either generically from a SymbolSelectionItem or through
    /// methods for each bus: FlexRay, IP, AFDX, A429, LIN, CAN, J1939, J1587 and J1708. Overloads
    /// usually come in pairs: one finds the object by database and network name, the other by a
    /// numeric id plus a channel number. Range methods take lower and upper bounds. Two methods
    /// return something other than a single event: a geo coordinate, and a list of value objects
    /// built from symbol data.
    /// </summary>
    public interface IConfiguredEventFactory
    {
        IConfiguredEvent Create(SymbolSelectionItem symbolicInfo);

        /// <summary>
        /// Finds the frame by database and network name; the next overload takes the same slot and
        /// cycle values with a channel number instead.
        /// </summary>
        IConfiguredEvent CreateFlexRayConfiguredFrame(int slotId, int baseCycle, int cycleRepetition, int channelMask, string dbName, string networkName);

        IConfiguredEvent CreateFlexRayConfiguredFrame(int slotId, int baseCycle, int cycleRepetition, int channelMask, uint channel);

        /// <summary>
        /// Covers slots slotId1 to slotId2. Here channelMask is an int, while channel is a separate
        /// uint.
        /// </summary>
        IConfiguredEvent CreateFlexRayConfiguredSlotRange(int slotId1, int slotId2, int baseCycle, int cycleRepetition, int channelMask, uint channel);

        IConfiguredEvent CreateFlexRayConfiguredPDU(int pduId, string dbName, string networkName);

        IConfiguredEvent CreateFlexRayConfiguredECU(string ecuName, string dbName, string networkName);

        IConfiguredEvent CreateFlexRayConfiguredStartCycle();

        IConfiguredEvent CreateFlexRayConfiguredStatus();

        IConfiguredEvent CreateFlexRayConfiguredError();

        IConfiguredEvent CreateFlexRayConfiguredFrameError();

        IConfiguredEvent CreateFlexRayConfiguredServiceType(int serviceType, uint channel);

        /// <summary>
        /// The IP packet's kind is selected only by the BusType argument.
        /// </summary>
        IConfiguredEvent CreateIPConfiguredPacket(BusType busType);

        IConfiguredEvent CreateAFDXConfiguredPacket();

        IConfiguredEvent CreateA429ConfiguredMessage();

        IConfiguredEvent CreateLINConfiguredFrame(uint linID, uint channel);

        IConfiguredEvent CreateLINConfiguredEvent(int evType, uint channel);

        IConfiguredEvent CreateCANConfiguredFrame(string msgName, string nodeName, string dbName, string networkName);

        IConfiguredEvent CreateCANConfiguredFrame(uint id, uint channel);

        /// <summary>
        /// Id range from id1 to id2 on one channel.
        /// </summary>
        IConfiguredEvent CreateCANConfiguredIDRange(uint id1, uint id2, uint channel);

        IConfiguredEvent CreateCANConfiguredECU(string ecuName, uint channel, string dbName, string networkName);

        IConfiguredEvent CreateConfiguredEventType(int evType, uint channel);

        /// <summary>
        /// The four PG overloads differ only in parameter types: (string, string) finds a PG by
        /// name on a network, and (string, uint) finds it by name on a channel.
        /// </summary>
        IConfiguredEvent CreateJ1939ConfiguredPG(string pgName, string networkName);

        IConfiguredEvent CreateJ1939ConfiguredPG(uint pgn, uint channel);

        IConfiguredEvent CreateJ1939ConfiguredPG(string msgName, string nodeName, string dbName, string networkName);

        IConfiguredEvent CreateJ1939ConfiguredPG(string pgName, uint channel);

        /// <summary>
        /// PGN range from pgnMin to pgnMax on one channel.
        /// </summary>
        IConfiguredEvent CreateJ1939ConfiguredPGRange(uint pgnMin, uint pgnMax, uint channel);

        /// <summary>
        /// Three node overloads: a 64-bit device name with a mask, a numeric address, or a node
        /// name, each with a channel.
        /// </summary>
        IConfiguredEvent CreateJ1939ConfiguredNode(ulong devname, uint mask, uint channel);

        IConfiguredEvent CreateJ1939ConfiguredNode(uint addr, uint channel);

        IConfiguredEvent CreateJ1939ConfiguredNode(string nodeName, uint channel);

        IConfiguredEvent CreateJ1587ConfiguredParameter(string parameterName, uint channel);

        /// <summary>
        /// parametertype is given separately from the PID, and the range variant below uses the
        /// same pair plus lower and upper PID bounds.
        /// </summary>
        IConfiguredEvent CreateJ1587ConfiguredParameter(uint pid, uint parametertype, uint channel);

        IConfiguredEvent CreateJ1587ConfiguredParameterRange(uint pidMin, uint pidMax, uint parametertype, uint channel);

        IConfiguredEvent CreateJ1708ConfiguredNode(string nodeName, uint channel);

        IConfiguredEvent CreateJ1708ConfiguredNode(uint mid, uint channel);

        /// <summary>
        /// Returns IConfiguredGeoCoordinate, not IConfiguredEvent.
        /// </summary>
        IConfiguredGeoCoordinate CreateConfiguredGeoCoordinate(IGeoNetworkingAddress address);

        /// <summary>
        /// Unlike Create, returns a list of value objects for the same kind of symbol data.
        /// </summary>
        IList<IConfiguredValueObject> CreateValueObjects(SymbolSelectionItem symbolData);
    }
}
