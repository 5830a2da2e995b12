namespace SyroZa.Contracts.Repositories.Query
{
    public interface IResultIndexTextQuery : IResultIndexTextBaseQuery
    {
        string Kth { get; set; }
        string Gru { get; set; }
        int PageNr { get; set; }
        int PageSize { get; set; }
    }
}
