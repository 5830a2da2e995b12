
namespace BrisaTia.Contracts.Model
{
    public interface IKhFir
    {
        string FirKod { get; set; }
        string FirNaz { get; set; }
    }
}
