/*
 * Copy count that BrotherLabeler passes on to PrintOut for a label.
 */
namespace Labeler
{
    public interface ILabelCopies
    {
        int NumberOfCopies { get; set; }
    }
}
