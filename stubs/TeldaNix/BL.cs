// Stand-in for the host ERP program's business classes TeldaNix.BL.clsFirma and clsPracownik: the
// company (FIR) and employee (PRC) records, which the DAL part holds.
using DAL;

namespace TeldaNix.BL
{
    public class clsFirma : clsFIR
    {
        public clsFirma(int pFIR) : base(pFIR) { }
    }

    public class clsPracownik : clsPRC
    {
        public clsPracownik(decimal pPRC) : base(pPRC) { }
    }
}
