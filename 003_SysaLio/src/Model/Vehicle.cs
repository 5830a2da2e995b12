/*
 * Vehicle record used by VehiclesApi. Almost every field is nullable, so anything left unset is
 * dropped from request JSON under the client's NullValueHandling.Ignore setting. CustomerId and
 * UserSelectedAttributes are excluded from serialization and are filled from the response after
 * deserialization.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SysaLio.Model
{
	public class Vehicle
	{
		/// <summary>
		/// VehiclesApi and CustomersApi put this value into the paths for update, delete and
		/// assignment.
		/// </summary>
		public string Id { get; set; }
		/// <summary>
		/// Set by VehiclesApi.Parse from the customer link href. Changing it does nothing on the
		/// server; reassignment goes through Assign.
		/// </summary>
		[JsonIgnore]
		public string CustomerId { get; internal set; }
		/// <summary>
		/// Nullable, so an unset value is left out of the body rather than sent as false.
		/// </summary>
		public bool? Archived { get; set; }
		/// <summary>
		/// A null list is omitted from the body, while an empty list is sent as an empty array.
		/// </summary>
		public List<string> AutoDataKeys { get; set; }
		public string CategoryEU { get; set; }
		public int? CombustionStrokes { get; set; }
		/// <summary>
		/// Read and written as epoch milliseconds through the client's date converter, and a JSON
		/// null comes back as null.
		/// </summary>
		public DateTime? Created { get; set; }
		public int? Cylinders { get; set; }
		/// <summary>
		/// Unset numeric fields are omitted rather than sent as zero.
		/// </summary>
		public int? DisplacementFrom { get; set; }
		public int? DisplacementTo { get; set; }
		public List<string> DriveType { get; set; }
		public string EmissionKey { get; set; }
		public string EngineCode { get; set; }
		public string EngineId { get; set; }
		public int? ExhaustTracts { get; set; }

		public bool? Has4WD { get; set; }
		public bool? HasCatalyzer { get; set; }
		public bool? HasTurbo { get; set; }
		public string IgnitionSystem { get; set; }
		public string InternalEngineCode { get; set; }
		public string InternalModel { get; set; }
		public string InternalModelType { get; set; }
		public string IntRegCountryCode { get; set; }
		public string NationalKey { get; set; }
		public string LicensePlate { get; set; }
		public string Make { get; set; }
		public string Model { get; set; }
		public string ModelType { get; set; }
		public int? ModelYearFrom { get; set; }
		public int? ModelYearTo { get; set; }
		public double? Noise { get; set; }
		public int? NoiseTestRpm { get; set; }
		public int? NumberOfAxles { get; set; }
		public double? PowerFrom { get; set; }
		public double? PowerTo { get; set; }
		public DateTime? ProductionFrom { get; set; }
		public DateTime? ProductionTo { get; set; }
		public List<string> RbKeys { get; set; }
		public List<string> TecdocKeys { get; set; }
		public DateTime? RegistrationDate { get; set; }
		public int? RpmMax { get; set; }
		public string BrakeSystem { get; set; }
		public string ParkingBrake { get; set; }
		public string ParkingBrakeAxle { get; set; }
		public string ParkingBrakeControl { get; set; }
		public string SecondaryBrake { get; set; }
		public string ServiceBrake { get; set; }
		public int? TechnicalWeightMax { get; set; }
		public int? TrailingLoadMax { get; set; }
		public string TransmissionCode { get; set; }
		public string TransmissionType { get; set; }
		public string TyreTypes { get; set; }
		public string Usage { get; set; }
		public List<string> VehicleKind { get; set; }
		public string Vin { get; set; }
		public int? Weight { get; set; }
		public int? WeightMax { get; set; }

		/// <summary>
		/// Filled by VehiclesApi.Parse from the VehicleIdenUserSelectedAttributes entry. It is
		/// JsonIgnore, so Update and Add never send it.
		/// </summary>
		[JsonIgnore]
		public VehicleUserSelectedAttributes UserSelectedAttributes { get; internal set; }
	}
}
