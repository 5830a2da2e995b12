namespace SyroZa.Entities.Result
{
    /// <summary>
    /// Restriction details of one product (ProductDetails.RestrictionDetail); no member is read by the client.
    /// </summary>
    public class RestrictionsDetail
    {
    }
}
