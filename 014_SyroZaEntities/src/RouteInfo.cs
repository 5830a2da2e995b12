/*
 * Holds one route's identifier, name, description, day and three times as a mutable object whose
 * properties read and write private fields directly; unset strings stay null and unset times stay
 * DateTime.MinValue.
 */
using System;namespace SyroZa.Entities.Orders {
public class RouteInfo
	{
		private string icRouteId;
		private string name;
		private string description;
		private string day;
		private DateTime until;
		private DateTime ready;
		private DateTime departure;
		
		public string IcRouteId
		{
			get { return icRouteId; }
			set { icRouteId = value; }
		}
		
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		
		public string Description
		{
			get { return description; }
			set { description = value; }
		}
		
		public string Day
		{
			get { return day; }
			set { day = value; }
		}
		
		/// <summary>
		/// Until, Ready and Departure are set independently, and nothing here enforces any order
		/// between them.
		/// </summary>
		public DateTime Until
		{
			get { return until; }
			set { until = value; }
		}
		
		public DateTime Ready
		{
			get { return ready; }
			set { ready = value; }
		}
		
		public DateTime Departure
		{
			get { return departure; }
			set { departure = value; }
		}
	}
}
