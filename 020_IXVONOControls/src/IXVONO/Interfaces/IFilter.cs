/*
 * Lets a filter source be given a target that holds a ParameterList.
 */
using IXVONO.Data;

namespace IXVONO.Interfaces
{
    public interface IFilterTarget
    {
        ParameterList ParameterCollection { get; set; }
    }

    public interface ISetFilter
    {
        IFilterTarget FilterTarget { get; set; }
    }
}
