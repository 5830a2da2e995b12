namespace SyroZa.Contracts.Repositories.Query
{
    public interface IBaseQuery
    {
        string Lang { get; set; }
        string Krj { get; set; }
    }
}
