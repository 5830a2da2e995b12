namespace SyroZa.Entities.Result
{
    /// <summary>
    /// Product criteria of one product (ProductDetails.KryTowInfo); no member is read by the client.
    /// </summary>
    public class KryTowInfo
    {
    }
}
