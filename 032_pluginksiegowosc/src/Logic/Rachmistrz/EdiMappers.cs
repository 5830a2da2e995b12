/*
 * Declares one class per DTO type (RacN, DokN, ZapN and Kth), each acting both as the EDI document
 * and as the mapper that produces it. Every ToEpp and Map in these classes throws
 * NotSupportedException, and the constructors do not keep the repository they receive.
 */
using plugin_ksiegowosc.DTO;

namespace plugin_ksiegowosc.Logic.Rachmistrz
{

    public class RacnMapper : IEdiDocument, IMapper<RacN>
    {
        public RacnMapper(IRepo repo)
        {

        }

        public string ToEpp()
        {
            throw new System.NotSupportedException();
        }

        public IEdiDocument Map(RacN data)
        {
            throw new System.NotSupportedException();
        }
    }

    public class DoknMapper : IEdiDocument, IMapper<DokN>
    {
        public DoknMapper(IRepo repo)
        {

        }

        public string ToEpp()
        {
            throw new System.NotSupportedException();
        }

        public IEdiDocument Map(DokN data)
        {
            throw new System.NotSupportedException();
        }
    }

    public class ZapnMapper : IEdiDocument, IMapper<ZapN>
    {
        public ZapnMapper(IRepoZap repo)
        {

        }

        public string ToEpp()
        {
            throw new System.NotSupportedException();
        }

        public IEdiDocument Map(ZapN data)
        {
            throw new System.NotSupportedException();
        }
    }

    public class KthMapper : IEdiDocument, IMapper<Kth>
    {
        public string ToEpp()
        {
            throw new System.NotSupportedException();
        }

        public IEdiDocument Map(Kth data)
        {
            throw new System.NotSupportedException();
        }
    }
}
