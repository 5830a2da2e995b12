/*
 * Holds the fields of a reclamation form as bindable state. Each setter stores its value and then
 * raises PropertyChanged with the property's own name, which lets WPF bindings refresh. The class
 * is marked [Serializable]. Both dates start at today's date, and every other field starts at its
 * type default.
 */
using SyroZa.Entities;
using System;

namespace BrisaTia.Entities
{
    [Serializable]
    public class Reclamation : BaseEntity
    {
        private string indeksIc;
        private string townazwa;
        private string kthNazwa;
        private string quantity;
        private string documentNo;
        /// <summary>
        /// DocumentType and SelectedVehicle hold object references. Replacing either raises a
        /// notification, but changes made inside the referenced object raise nothing on this class.
        /// </summary>
        private KeyValueStringString documentType;
        private string vehicleMake;
        private string vehicleType;
        private string productionYear;
        private string vin;
        /// <summary>
        /// DateTime.Today is read when the instance is constructed, so both dates start at midnight
        /// of the creation day until they are set.
        /// </summary>
        private DateTime assemblyDate = DateTime.Today;
        private DateTime disasseblyDate = DateTime.Today;
        /// <summary>
        /// Quantity, production year and both mileages are strings. Nothing here parses or
        /// range-checks them, so any text the form supplies is stored as is.
        /// </summary>
        private string assemblyMileage;
        private string disassemblyMileage;
        private string workshopContactDetails;
        private string additionalClaims;
        /// <summary>
        /// AdditionalClaimsCosts is a decimal and starts at 0 when no cost is entered.
        /// </summary>
        private decimal additionalClaimsCosts;
        private string reclamationCause;
        private string partAssembledBy;
        private string realizationWay;
        private Catalogue.CarTypeWpf selectedVehicle;
        private string smsToNofify;

        public string Townazwa
        {
            get { return townazwa; }
            set { townazwa = value; OnPropertyChanged("Townazwa"); }
        }
        public string KthNazwa
        {
            get { return kthNazwa; }
            set { kthNazwa = value; OnPropertyChanged("KthNazwa"); }
        }
        public string IndeksIc
        {
            get { return indeksIc; }
            set { indeksIc = value; OnPropertyChanged("IndeksIc"); }
        }
        public string Quantity
        {
            get { return quantity; }
            set { quantity = value; OnPropertyChanged("Quantity"); }
        }
        public string DocumentNo
        {
            get { return documentNo; }
            set { documentNo = value; OnPropertyChanged("DocumentNo"); }
        }
        public KeyValueStringString DocumentType
        {
            get { return documentType; }
            set { documentType = value; OnPropertyChanged("DocumentType"); }
        }
        public string VehicleMake
        {
            get { return vehicleMake; }
            set { vehicleMake = value; OnPropertyChanged("VehicleMake"); }
        }
        public string VehicleType
        {
            get { return vehicleType; }
            set { vehicleType = value; OnPropertyChanged("VehicleType"); }
        }
        public string ProductionYear
        {
            get { return productionYear; }
            set { productionYear = value; OnPropertyChanged("ProductionYear"); }
        }
        public string Vin
        {
            get { return vin; }
            set { vin = value; OnPropertyChanged("Vin"); }
        }
        public DateTime AssemblyDate
        {
            get { return assemblyDate; }
            set { assemblyDate = value; OnPropertyChanged("AssemblyDate"); }
        }
        public DateTime DisassemblyDate
        {
            // The backing field is spelled disasseblyDate. The notification string must stay
            // "DisassemblyDate", because bindings match on the property name, not the field name.
            get { return disasseblyDate; }
            set { disasseblyDate = value; OnPropertyChanged("DisassemblyDate"); }
        }
        public string AssemblyMileage
        {
            get { return assemblyMileage; }
            set { assemblyMileage = value; OnPropertyChanged("AssemblyMileage"); }
        }
        public string DisassemblyMileage
        {
            get { return disassemblyMileage; }
            set { disassemblyMileage = value; OnPropertyChanged("DisassemblyMileage"); }
        }
        public string PartAssembledBy
        {
            get { return partAssembledBy; }
            set { partAssembledBy = value; OnPropertyChanged("PartAssembledBy"); }
        }
        public string WorkshopContactDetails
        {
            get { return workshopContactDetails; }
            set { workshopContactDetails = value; OnPropertyChanged("WorkshopContactDetails"); }
        }
        public string RealizationWay
        {
            get { return realizationWay; }
            set { realizationWay = value; OnPropertyChanged("RealizationWay"); }
        }
        public string AdditionalClaims
        {
            get { return additionalClaims; }
            set { additionalClaims = value; OnPropertyChanged("AdditionalClaims"); }
        }
        public decimal AdditionalClaimsCosts
        {
            get { return additionalClaimsCosts; }
            set { additionalClaimsCosts = value; OnPropertyChanged("AdditionalClaimsCosts"); }
        }
        public string ReclamationCause
        {
            get { return reclamationCause; }
            set { reclamationCause = value; OnPropertyChanged("ReclamationCause"); }
        }
        public Catalogue.CarTypeWpf SelectedVehicle
        {
            get { return selectedVehicle; }
            set { selectedVehicle = value; OnPropertyChanged("SelectedVehicle"); }
        }
        public string SmsToNotify
        {
            // SmsToNotify is backed by smsToNofify. As with the dates, the string passed to
            // OnPropertyChanged is the property name, and renaming the property requires changing
            // that string too.
            get { return smsToNofify; }
            set { smsToNofify = value; OnPropertyChanged("SmsToNotify"); }
        }
    }
}
