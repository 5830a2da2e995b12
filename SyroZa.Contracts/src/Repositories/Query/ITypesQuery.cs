namespace SyroZa.Contracts.Repositories.Query
{
    public interface ITypesQuery
    {
        string Krj { get; set; }
        string Lang { get; set; }
        string Wsk { get; set; }
    }
}
