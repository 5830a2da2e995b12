namespace SyroZa.Contracts.Repositories.Query
{
    public interface IResultQuery : IBaseQuery
    {
        string KhKod { get; set; }
        string Wal { get; set; }
        bool Cen { get; set; }
        string[] StaFir { get; set; }
    }
}
