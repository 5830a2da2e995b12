/*
 * Holds one record of the Orders namespace as a mutable property bag: each public property reads
 * and writes its own private backing field with no checks or conversion. Nullable fields tell a
 * value that was never set apart from zero, while the non-nullable ones fall back to their type
 * defaults. No member carries serialization attributes, so XML or JSON output uses the public
 * property names as they stand.
 */
using System;
using IXVONO.Globalization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SyroZa.Entities.Orders
{
    public class ZamNieN
    {

        /// <summary>
        /// Starts as an empty string, so Kom returns an empty string rather than null until it is
        /// assigned; the other string fields start as null.
        /// </summary>
        private String kom = String.Empty;

        /// <summary>
        /// Not nullable, so an unset value reads as 0.
        /// </summary>
        private long zamn;

        public long Zamn
        {
            get { return zamn; }
            set { zamn = value; }
        }
        private String khKod;

        public String KhKod
        {
            get { return khKod; }
            set { khKod = value; }
        }
        /// <summary>
        /// An unset value is DateTime.MinValue, not null, unlike Modyfikowano and DataWyslania.
        /// </summary>
        private System.DateTime utworzono;

        public System.DateTime Utworzono
        {
            get { return utworzono; }
            set { utworzono = value; }
        }
        private System.Nullable<System.DateTime> modyfikowano;

        public System.Nullable<System.DateTime> Modyfikowano
        {
            get { return modyfikowano; }
            set { modyfikowano = value; }
        }
        private System.Nullable<System.DateTime> dataWyslania;

        public System.Nullable<System.DateTime> DataWyslania
        {
            get { return dataWyslania; }
            set { dataWyslania = value; }
        }

        private System.Nullable<System.Int32> id_zam;

        public System.Nullable<System.Int32> Id_zam
        {
            get { return id_zam; }
            set { id_zam = value; }
        }

        /// <summary>
        /// All six amount fields are independent nullable decimals; the class derives none from
        /// another, so no total or VAT figure is computed or checked here.
        /// </summary>
        private System.Nullable<decimal> wartDetalNetto;

        public System.Nullable<decimal> WartDetalNetto
        {
            get { return wartDetalNetto; }
            set { wartDetalNetto = value; }
        }
        private System.Nullable<decimal> wartHurtNetto;

        public System.Nullable<decimal> WartHurtNetto
        {
            get { return wartHurtNetto; }
            set { wartHurtNetto = value; }
        }
        private System.Nullable<decimal> wartDetalBrutto;

        public System.Nullable<decimal> WartDetalBrutto
        {
            get { return wartDetalBrutto; }
            set { wartDetalBrutto = value; }
        }
        private System.Nullable<decimal> wartHurtBrutto;

        public System.Nullable<decimal> WartHurtBrutto
        {
            get { return wartHurtBrutto; }
            set { wartHurtBrutto = value; }
        }
        private System.Nullable<decimal> wartDetalVat;
        public System.Nullable<decimal> WartDetalVat
        {
            get { return wartDetalVat; }
            set { wartDetalVat = value; }
        }

        private System.Nullable<decimal> wartHurtVat;

        public System.Nullable<decimal> WartHurtVat
        {
            get { return wartHurtVat; }
            set { wartHurtVat = value; }
        }

        /// <summary>
        /// Pozycji and Ile are separate nullable counts; neither is derived from the other or from
        /// any list of items.
        /// </summary>
        private System.Nullable<Int32> pozycji;

        public System.Nullable<Int32> Pozycji
        {
            get { return pozycji; }
            set { pozycji = value; }
        }

        private System.Nullable<Int32> ile;

        public System.Nullable<Int32> Ile
        {
            get { return ile; }
            set { ile = value; }
        }

        private String waluta;

        public String Waluta
        {
            get { return waluta; }
            set { waluta = value; }
        }

        private String userName;

        public String UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        /// <summary>
        /// Assigning null stores null, so the empty-string default from kom only holds until the
        /// first assignment.
        /// </summary>
        public String Kom
        {
            get { return kom; }
            set { kom = value; }
        }

        private String dla;
        public String Dla
        {
            get { return dla; }
            set { dla = value; }
        }
        private string nr_zam;

        public string Nr_zam
        {
            get { return nr_zam; }
            set { nr_zam = value; }
        }

        private string nr_zam_erp;
        public string Nr_zam_erp
        {
            get { return nr_zam_erp; }
            set { nr_zam_erp = value; }
        }

        /// <summary>
        /// A plain flag that defaults to false; nothing in the class reacts when it changes.
        /// </summary>
        private bool usuniety;
        public bool Usuniety
        {
            get { return usuniety; }
            set { usuniety = value; }
        }
    }
}
