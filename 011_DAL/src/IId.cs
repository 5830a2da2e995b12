/*
 * Contract for types that expose a read-only decimal Id.
 */
namespace DAL
{
    public interface IId 
    {
        decimal Id { get; }
    }
}
