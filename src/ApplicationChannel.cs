/*
 * Declares an empty public class with no declared members.
 */
namespace Vector.CANalyzer
{
    public class ApplicationChannel
    {
    }
}
