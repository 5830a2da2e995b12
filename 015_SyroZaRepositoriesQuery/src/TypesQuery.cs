/*
 * Keeps Krj, Lang and Wsk in explicit private backing fields. The accessors only read and write
 * those fields, so they behave like auto-properties. The class does not derive from BaseQuery.
 */
using SyroZa.Contracts.Repositories.Query;

namespace SyroZa.Repositories.Query
{
    public class TypesQuery : ITypesQuery
    {
        private string krj;
        private string lang;
        private string wsk;

        public string Krj
        {
            get { return krj; }
            set { krj = value; }
        }
        public string Lang
        {
            get { return lang; }
            set { lang = value; }
        }
        public string Wsk
        {
            get { return wsk; }
            set { wsk = value; }
        }
    }
}
