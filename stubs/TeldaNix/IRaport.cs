// Stand-in for the host ERP program's plug-in contracts: IDodatkowyWydrukOpcja (an extra entry the host
// lists under one of its reports, with where and in which group it shows) and IRaport (the report the
// host starts with its parameter dialog and the connection string of the open database).
namespace TeldaNix
{
    public interface IDodatkowyWydrukOpcja
    {
        /// <summary>The report under which the host lists the entry.</summary>
        enum Typ
        {
            RAPORTY,
            Rep_Zestawienie_rapROZRACH_3
        }

        /// <summary>The group the entry belongs to.</summary>
        enum Rodzaj
        {
            Podreczne,
            SAF
        }

        string Name { get; }
        string Description { get; }
        Typ WhereToShow();
        Rodzaj GetRodzaj();
        void SelectedElements(int[] elements);
    }

    public interface IRaport
    {
        void Start(frmRAPParametry frm, string connectionString);
    }
}
