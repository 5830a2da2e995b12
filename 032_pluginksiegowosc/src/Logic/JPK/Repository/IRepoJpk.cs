using System.Collections.Generic;
using plugin_ksiegowosc.DTO;
using plugin_ksiegowosc.Model.JPK;

namespace plugin_ksiegowosc.Logic.JPK.Repository
{
    /// <summary>
    /// The company's JPK data, a bill's JPK attributes, the tax office code and the stores.
    /// </summary>
    public interface IRepoJpk
    {
        JpkPodmiot DajPodmiot();
        AtrybutyJpk DajAtrybuty(RacN rac);
        string DajKodUrzedu();
        List<Mag> DajMagazyny();
    }
}
