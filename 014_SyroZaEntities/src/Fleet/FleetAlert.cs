/*
 * Settable fleet alert record with two integers, three strings, a date and a flag marking tire
 * alerts; it has no logic.
 */
using System;
using PririRix;

namespace SyroZa.Entities.Fleet
{
	public class FleetAlert
	{
		public int AlrtIcKat { get; set; }
		public int Zlen { get; set; }
		public string Status { get; set; }
		public DateTime DataWys { get; set; }
		public string Temat { get; set; }
		public string OsobaUtw { get; set; }

		public bool IsFleetTiresAlert { get; set; }
	}
}
