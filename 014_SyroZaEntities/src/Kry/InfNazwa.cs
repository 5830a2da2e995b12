/*
 * Holds an Inf, its Nazwa and a Dost flag. Each setter stores its field and then calls
 * OnPropertyChanged with the property name.
 */
using System.Diagnostics;

namespace SyroZa.Entities.Kry
{
	/// <summary>
	/// Opisuje informacje istotne z punktu widzenia sortymentu (odtąd: inf).
	/// </summary>
	[DebuggerDisplay("[{Inf}] {Nazwa}; Dost: {Dost}")]
	public class InfNazwa : BaseEntity
	{
        private string inf;
        private string nazwa;
        private bool dost;

	    public InfNazwa(string inf, string nazwa, bool dost)
		{
			// The constructor assigns through the properties rather than the fields, so
			// OnPropertyChanged runs three times while the object is being built.
			Inf   = inf;
			Nazwa = nazwa;
			Dost  = dost;
		}

		public string Inf
		{
			get { return inf; }
            set { inf = value; OnPropertyChanged("Inf"); }
		}

		public string Nazwa
		{
			get { return nazwa; }
            set { nazwa = value; OnPropertyChanged("Nazwa"); }
            
		}

		public bool Dost
		{
			get { return dost; }
            set { dost = value; OnPropertyChanged("Dost"); }
		}
	}
}
