namespace SyroZa.Contracts.Repositories.Query
{
    public interface ITiresKryQuery
    {
        int[] Inf { get; set; }
        string Lang { get; set; }
        string Krj { get; set; }
    }
}
