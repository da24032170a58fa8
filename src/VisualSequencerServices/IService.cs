namespace Vector.CANalyzer.VisualSequencerServices
{
    /// <summary>
    /// Service provided by the Visual Sequencer Application
    /// </summary>
    public interface IService
    {
        /// <summary>
        /// Create a SequenceStub object with the given handle.
        /// </summary>
        /// <param name="handle">Handle of the object the stub represents.</param>
        ISequenceStub CreateSequenceStub(uint handle);
    };
}
