/*
 * Contract for a printer that can print a test label.
 */
namespace Labeler
{
    public interface ILabelTest
    {
        void PrintTest();
    }
}
