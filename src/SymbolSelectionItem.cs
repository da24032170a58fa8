/*
 * Declares an empty class that the shown code names only as a parameter or return type.
 */
namespace Vector.CANalyzer
{
    public class SymbolSelectionItem
    {
    }
}
