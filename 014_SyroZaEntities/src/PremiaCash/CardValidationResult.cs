/*
 * Pairs a single-use code check result with optional card context. Both are set only in the
 * constructor, and CardContext defaults to null.
 */
using SyroZa.Entities.PremiaCash.ErpResult;

namespace SyroZa.Entities.PremiaCash
{
    public class CardValidationResult
    {
        public CardValidationResult(bool isSuCodeValid, GetCardContextResult cardContext = null)
        {
            IsSingleUseCodeValid = isSuCodeValid;
            CardContext = cardContext;
        }

        public bool IsSingleUseCodeValid { get; private set; }
        public GetCardContextResult CardContext { get; private set; }
    }
}
