/*
 * One label print operation per DTO type T; BrotherLabeler implements it for each DTO.
 */
using Labeler.DTO;

namespace Labeler
{
    public interface ILabelPrint<T>
    {
        void PrintLabel(T toPrint);
    }
}
