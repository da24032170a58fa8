/*
 * Four docking sides with explicit values 0 (Top) to 3 (Right).
 */
namespace Vector.CANalyzer
{
    public enum DockingPosition
    {
        Top = 0,
        Bottom = 1,
        Left = 2,
        Right = 3,
    }
}
