/*
 * Lookups built on BaseQuery, each adding a Wsk: makes, models by Wsk or by an int Mar, and types
 * narrowed by Mod, Typ, Kba or Motkod.
 */
namespace SyroZa.Entities.Query
{
    public class MakesQuery : BaseQuery
    {
        public string Wsk { get; set; }
    }

    public class ModelsWskQuery : BaseQuery
    {
        public string Wsk { get; set; }
    }

    public class ModelsMarQuery : ModelsWskQuery
    {
        public int Mar { get; set; }
    }

    public class TypesBaseQuery : BaseQuery
    {
        public string Wsk { get; set; }
    }

    public class TypesCatalogueQuery : TypesBaseQuery
    {
        public string Mod { get; set; }
    }

    public class TypesExactQuery : TypesBaseQuery
    {
        public string Typ { get; set; }
    }

    public class TypesKbaQuery : TypesBaseQuery
    {
        public string Kba { get; set; }
    }

    public class TypesMotkodQuery : TypesBaseQuery
    {
        public string Motkod { get; set; }
    }

    /// <summary>
    /// Stands apart from BaseQuery. It carries Vin and Rej strings with decimal Mar, Mod and Typ,
    /// unlike the int Mar and the string Mod and Typ used in the queries above.
    /// </summary>
    public class VinTypQuery
    {
        public string Vin { get; set; }

        public string Rej { get; set; }

        public decimal Mar { get; set; }

        public decimal Mod { get; set; }

        public decimal Typ { get; set; }

        public string Wsk { get; set; }
    }
}
