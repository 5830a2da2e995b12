namespace SyroZa.Contracts.Repositories.Query
{
    public interface ICrossReferenceQuery : IResultQuery
    {
        string Tow { get; set; }
        decimal Typ { get; set; }
        string Wsk { get; set; }
    }
}
