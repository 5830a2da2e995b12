/*
 * Decides from an XML reply which kind of fleet user it describes, and whether fleet access
 * follows. The string constructor first checks the reply for known failure text. It then parses
 * the TYP and OPONY elements and sets at most one of the three role flags. Each role setter
 * recomputes CanAccessFleet from all three flags. Notifications fire only when a value actually
 * changes, and Reset clears the roles again.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace SyroZa.Entities.Fleet
{
    public class FleetUser : INotifyPropertyChanged
    {
        [JsonProperty]
        public bool CanUpdateFleetUserInAAD { get; private set; }
        
        public FleetUser()
        {
            
        }

        /// <summary>
        /// A null or blank reply leaves every flag false, and a faulted reply sets only
        /// CanUpdateFleetUserInAAD to false. Otherwise that flag becomes true before parsing, so it
        /// stays true even if no role is recognised. Malformed XML makes XDocument.Parse throw out
        /// of the constructor.
        /// </summary>
        public FleetUser(string getKhTypResultXml)
        {
            if (!string.IsNullOrWhiteSpace(getKhTypResultXml))
            {
                if (IsXmlResponseFaulted(getKhTypResultXml))
                {
                    CanUpdateFleetUserInAAD = false;
                    return;
                }

                CanUpdateFleetUserInAAD = true;
                SerializeFleetUser(getKhTypResultXml);
            }
        }

        private static bool IsXmlResponseFaulted(string getKhTypResultXml)
        {
            // The text match ignores case, so "Fleet Connection Timed Out" counts; a reply of
            // exactly one character is treated as faulted too.
            return getKhTypResultXml.ToLower().Contains("fleet connection timed out") || 
                   getKhTypResultXml.ToLower().Contains("fleet runtime exception") || 
                   getKhTypResultXml.Length == 1;
        }

        private void SerializeFleetUser(string getKhTypResultXml)
        {
            var typ = '\0';
            var opony = '\0';
            var xml = XDocument.Parse(getKhTypResultXml);
            var typElement = xml.Descendants("TYP");
            var oponyElement = xml.Descendants("OPONY");

            // Zero or several matching elements leave the code as '\0', which matches no role
            // below. Convert.ToChar throws unless the element text is exactly one character.
            if (typElement.Count() == 1)
            {
                typ = Convert.ToChar(typElement.First().Value);
            }

            if (oponyElement.Count() == 1)
            {
                opony = Convert.ToChar(oponyElement.First().Value);
            }
            RecognizeFleetUser(typ, opony);
        }

        private void RecognizeFleetUser(char typ, char opony)
        {
            // 'K' wins regardless of OPONY, and 'W' needs OPONY 'N' or 'T', compared
            // case-sensitively. Any other pair sets nothing and keeps the earlier flag values.
            if (typ == 'K')
            {
                // On a fresh object, setting IsClient true raises IsClient and CanAccessFleet,
                // while the two false assignments below raise nothing.
                IsClient = true;
                IsRegularWorkshop = false;
                IsTiresWorkshop = false;
            }
            else if (typ == 'W' && opony == 'N')
            {
                IsClient = false;
                IsRegularWorkshop = true;
                IsTiresWorkshop = false;
            }
            else if (typ == 'W' && opony == 'T')
            {
                IsClient = false;
                IsRegularWorkshop = false;
                IsTiresWorkshop = true;
            }
        }

        /// <summary>
        /// JsonProperty lets Json.NET assign these private setters when deserializing, which runs
        /// the same notification and access recomputation.
        /// </summary>
        private bool isRegularWorkshop;
        [JsonProperty]
        public bool IsRegularWorkshop
        {
            get { return isRegularWorkshop; }
            private set
            {
                var oldValue = isRegularWorkshop;

                isRegularWorkshop = value;

                NotifyPropertyChanged("IsRegularWorkshop", oldValue, value);
                SetFleetAvailability();
            }
        }

        private bool isTiresWorkshop;
        [JsonProperty]
        public bool IsTiresWorkshop
        {
            get { return isTiresWorkshop; }
            private set
            {
                var oldValue = IsTiresWorkshop;

                isTiresWorkshop = value;

                NotifyPropertyChanged("IsTiresWorkshop", oldValue, value);
                SetFleetAvailability();
            }
        }

        private bool isClient = false;
        [JsonProperty]
        public bool IsClient
        {
            get { return isClient; }
            private set 
            {
                var oldValue = isClient;

                isClient = value;

                NotifyPropertyChanged("IsClient", oldValue, value);
                SetFleetAvailability();
            }
        }

        private bool canAccessFleet;
        [JsonProperty]
        public bool CanAccessFleet
        {
            get { return canAccessFleet; }
            private set
            {
                var oldValue = canAccessFleet;

                canAccessFleet = value;

                NotifyPropertyChanged("CanAccessFleet", oldValue, value);
            }
        }

        /// <summary>
        /// Clearing the roles drops CanAccessFleet to false; CanUpdateFleetUserInAAD is left as it
        /// was.
        /// </summary>
        public void Reset()
        {
            IsClient = false;
            IsRegularWorkshop = false;
            IsTiresWorkshop = false;
        }

        private void SetFleetAvailability()
        {
            // Reads the backing fields, so it sees the value just stored by whichever setter
            // called it.
            CanAccessFleet = isClient || isRegularWorkshop || isTiresWorkshop;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String propertyName, object oldValue, object newValue)
        {
            if (PropertyChanged != null)
            {
                // Equals compares the boxed bools by value, so assigning the current value raises
                // nothing.
                if (!Equals(oldValue, newValue))
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
