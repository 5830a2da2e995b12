/*
 * Holds one product-return line. Each property wraps a private field with no checks.
 */
using System;

namespace SyroZa.Entities.Returns
{
   public class ERPProtZwrotTowBase
   {
       private int lp;
       public int Lp { get { return lp; } set { lp = value; } }

       private string numer;
       public string Numer { get { return numer; } set { numer = value; } }

       private string rodDKod;
       public string RodDKod { get { return rodDKod; } set { rodDKod = value; } }

       private string indeks;
       public string Indeks { get { return indeks; } set { indeks = value; } }

       private string nrZam;
       public string NrZam { get { return nrZam; } set { nrZam = value; } }

       /// <summary>
       /// The returned quantity and the return reason start as empty strings, while the other
       /// strings start null and Lp starts at 0. Code reading an unset entry sees "" for these two
       /// but null for the rest.
       /// </summary>
       private string zwracanaIlosc = String.Empty;
       public string ZwracanaIlosc { get { return zwracanaIlosc; } set { zwracanaIlosc = value; } }

       private string przyczynaZwrotu = String.Empty;
       public string PrzyczynaZwrotu { get { return przyczynaZwrotu; } set { przyczynaZwrotu = value; } }
   }
}
