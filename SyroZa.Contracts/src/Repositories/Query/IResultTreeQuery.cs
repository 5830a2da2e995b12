namespace SyroZa.Contracts.Repositories.Query
{
    public interface IResultTreeQuery : IResultQuery
    {
        string Gru { get; set; }
        string Kth { get; set; }
    }
}
