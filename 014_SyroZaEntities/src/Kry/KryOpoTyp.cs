/*
 * Groups four Opo values, a description and four matching Inf values as plain get and set
 * properties, with no validation or change notification. Numbers default to 0 and strings to null.
 * OpoSezon is a string while SezonInf is a decimal, so the two season members cannot be assigned
 * to each other directly.
 */
using System.Xml.XPath;
using System.Xml.Serialization;

namespace SyroZa.Entities.Kry
{
	public class KryOpoTyp
	{
		decimal opoSzer, opoWys, opoSred;
	    string opoSezon;
		string opis;

		decimal szerInf, wysInf, sredInf, sezonInf;

		public decimal OpoSzer
		{
			get { return opoSzer; }
			set { opoSzer = value; }
		}

		public decimal OpoWys
		{
			get { return opoWys; }
			set { opoWys = value; }
		}

		public decimal OpoSred
		{
			get { return opoSred; }
			set { opoSred = value; }
		}

		public string OpoSezon
		{
			get { return opoSezon; }
			set { opoSezon = value; }
		}

		public string Opis
		{
			get { return opis; }
			set { opis = value; }
		}

		public decimal SzerInf
		{
			get { return szerInf; }
			set { szerInf = value; }
		}

		public decimal WysInf
		{
			get { return wysInf; }
			set { wysInf = value; }
		}

		public decimal SredInf
		{
			get { return sredInf; }
			set { sredInf = value; }
		}

		public decimal SezonInf
		{
			get { return sezonInf; }
			set { sezonInf = value; }
		}
	}
}
