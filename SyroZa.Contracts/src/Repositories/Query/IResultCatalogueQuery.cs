namespace SyroZa.Contracts.Repositories.Query
{
    public interface IResultCatalogueQuery : IResultQuery
    {
        string GroupGens { get; set; }
        decimal GroupGru { get; set; }
        decimal TypeID { get; set; }
        string Wsk { get; set; }
    }
}
