/*
 * Contract for printing a Bill, with a bool success result.
 */
namespace RemoteBillPrinter.Fiskarka
{
    public interface IFiskarka
    {
        bool DrukujParagon(Bill header);
    }
}
