namespace SyroZa.Contracts.Repositories.Query
{
    public interface IResultIndexTextBaseQuery : IResultQuery
    {
        string SearchString { get; set; }
    }
}
