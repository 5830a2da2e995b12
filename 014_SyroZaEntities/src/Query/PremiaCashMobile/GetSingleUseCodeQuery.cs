/*
 * Adds nothing; carries only the Card and Hash inherited from BaseQuery.
 */
namespace SyroZa.Entities.Query.PremiaCashMobile
{
    public class GetSingleUseCodeQuery : BaseQuery { }
}
