namespace SyroZa.Entities.Query
{
}
