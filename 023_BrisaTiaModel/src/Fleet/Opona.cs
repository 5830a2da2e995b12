/*
 * Wraps a tire entity record so its fields can be bound and edited, with every change passing into
 * `BaseData` and announced through `INotifyPropertyChanged`. The setters of eight required fields,
 * and of `WysokoscBieznika`, recompute `CanCopyTire`. The `Is…Valid` flag setters recompute
 * `IsWholeTireValid` from all nine flags, `canCopyTire` and the tread-height field. The service
 * constructor starts loading the lookup lists through `ITiresKryService`. The parameterless
 * constructor leaves the service null and marks editing as locked.
 */
using System.ComponentModel;
using BrisaTia.Contracts;
using SyroZa.Entities.Fleet.Tires;
using BrisaTia.Contracts.Services;

namespace BrisaTia.Model.Fleet
{
    /// <summary>
    /// Keeps two derived states: `CanCopyTire`, which depends on field content, and
    /// `IsWholeTireValid`, which depends on the validation flags plus `CanCopyTire`.
    /// </summary>
    public class Opona : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts with an empty entity and asks the service to refresh its diameter, profile,
        /// width, manufacturer, tread, load index, speed index and season lists for the given
        /// `lang`.
        /// </summary>
        public Opona(ITiresKryService service, string lang)
        {
            BaseData = new SyroZa.Entities.Fleet.Tires.Opona();
            this.service = service;
            // The results of these update calls are not kept or waited on here, so the constructor
            // returns without knowing whether the lists have loaded.
            this.service.UpdateDiametersAsync(lang);
            
            this.service.UpdateProfilesAsync(lang);
            
            this.service.UpdateWidthsAsync(lang);
            
            this.service.UpdateManufacturersAsync(lang);
            
            this.service.UpdateTreadsAsync(lang);
            
            this.service.UpdateLoadIndexesAsync(lang);
           
            this.service.UpdateSpeedIndexesAsync(lang);
            
            this.service.UpdateSeasonsAsync(lang);
        }

        /// <summary>
        /// Cached result of the last `OnTireRequiredPropertyChanged`; `OnValidationResultChanged`
        /// reads this field rather than recomputing it.
        /// </summary>
        private bool canCopyTire;
        /// <summary>
        /// Set only by the parameterless constructor; with the service constructor it keeps its
        /// default of `false`.
        /// </summary>
        private bool isTireEditionLocked;
        private bool isWholeTireValid;
 

        #region Validation
        /// <summary>
        /// All nine flags start `false` and are only changed by their public setters, so
        /// `IsWholeTireValid` stays `false` until every one has been set to `true`.
        /// </summary>
        private bool isBieznikValid;
        private bool isIndeksNosnosciValid;
        private bool isIndeksPredkosciValid;
        private bool isMarkaNazwaValid;
        private bool isSredniaValid;
        private bool isSzerokoscValid;
        private bool isWysokoscValid;
        private bool isWysokoscBieznikaValid;
        private bool isZastosowanieOponyValid;
        #endregion

        /// <summary>
        /// Builds an instance with no service, so no lookup lists are requested, and with editing
        /// reported as locked.
        /// </summary>
        public Opona()
        {
            BaseData = new SyroZa.Entities.Fleet.Tires.Opona();
            service = null;
            isTireEditionLocked = true;
        }

        /// <summary>
        /// Assigned directly by both constructors, so no `PropertyChanged` is raised for `Service`
        /// at construction.
        /// </summary>
        private ITiresKryService service;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The underlying entity; every data property below reads and writes straight through to
        /// it, so it always holds the current edited values.
        /// </summary>
        public SyroZa.Entities.Fleet.Tires.Opona BaseData { get; private set; }

        public string Bieznik
        {
            get
            {
                return BaseData.Bieznik;
            }

            set
            {
                BaseData.Bieznik = value;
                NotifyPropertyChanged(nameof(Bieznik));
                // Runs after the property's own notification, so a listener to `Bieznik` sees the
                // new value before `CanCopyTire` is updated.
                OnTireRequiredPropertyChanged();
            }
        }

        public bool IsBieznikValid
        {
            get
            {
                return isBieznikValid;
            }

            set
            {
                isBieznikValid = value;
                // Raises no notification for `IsBieznikValid` itself; only `IsWholeTireValid` is
                // notified, and only through `OnValidationResultChanged`. The other `Is…Valid`
                // setters work the same way.
                OnValidationResultChanged();
            }
        }

        /// <summary>
        /// Derived flag, recomputed whenever a required field changes; it is notified even when the
        /// value does not change.
        /// </summary>
        public bool CanCopyTire
        {
            get
            {
                return canCopyTire;
            }

            set
            {
                canCopyTire = value;
                NotifyPropertyChanged(nameof(CanCopyTire));
            }
        }

        /// <summary>
        /// Notifies but does not take part in `CanCopyTire`, the whole-tire check or
        /// `IsFilledWithData`; the same holds for `IsSelected` and `Uwagi`.
        /// </summary>
        public bool CzyUtylizacja
        {
            get
            {
                return BaseData.CzyUtylizacja;
            }

            set
            {
                BaseData.CzyUtylizacja = value;
                NotifyPropertyChanged(nameof(CzyUtylizacja));
            }
        }

        /// <summary>
        /// Unlike the other entity properties, setting `Id` raises no `PropertyChanged`.
        /// </summary>
        public long? Id
        {
            get
            {
                return BaseData.Id;
            }

            set
            {
                BaseData.Id = value;
            }
        }

        public string IndeksNosnosci
        {
            get
            {
                return BaseData.IndeksNosnosci;
            }

            set
            {
                BaseData.IndeksNosnosci = value;
                NotifyPropertyChanged(nameof(IndeksNosnosci));
                OnTireRequiredPropertyChanged();
            }
        }

        public bool IsIndeksNosnosciValid
        {
            get
            {
                return isIndeksNosnosciValid;
            }

            set
            {
                isIndeksNosnosciValid = value;
                OnValidationResultChanged();
            }
        }

        public string IndeksPredkosci
        {
            get
            {
                return BaseData.IndeksPredkosci;
            }

            set
            {
                BaseData.IndeksPredkosci = value;
                NotifyPropertyChanged(nameof(IndeksPredkosci));
                OnTireRequiredPropertyChanged();
            }
        }

        public bool IsIndeksPredkosciValid
        {
            get
            {
                return isIndeksPredkosciValid;
            }

            set
            {
                isIndeksPredkosciValid = value;
                OnValidationResultChanged();
            }
        }

        public bool IsSelected
        {
            get
            {
                return BaseData.IsSelected;
            }

            set
            {
                BaseData.IsSelected = value;
                NotifyPropertyChanged(nameof(IsSelected));
            }
        }

        /// <summary>
        /// Set only by `OnValidationResultChanged` in the code shown.
        /// </summary>
        public bool IsWholeTireValid
        {
            get
            {
                return isWholeTireValid;
            }

            set
            {
                isWholeTireValid = value;
                NotifyPropertyChanged(nameof(IsWholeTireValid));
            }
        }

        public string MarkaNazwa
        {
            get
            {
                return BaseData.MarkaNazwa;
            }

            set
            {
                BaseData.MarkaNazwa = value;
                NotifyPropertyChanged(nameof(MarkaNazwa));
                OnTireRequiredPropertyChanged();
            }
        }

        public bool IsMarkaNazwaValid
        {
            get
            {
                return isMarkaNazwaValid;
            }

            set
            {
                isMarkaNazwaValid = value;
                OnValidationResultChanged();
            }
        }

        /// <summary>
        /// The private setter notifies listeners, but neither constructor goes through it.
        /// </summary>
        public ITiresKryService Service
        {
            get
            {
                return service;
            }

            private set
            {
                service = value;
                NotifyPropertyChanged(nameof(Service));
            }
        }

        public string Srednica
        {
            get
            {
                return BaseData.Srednica;
            }

            set
            {
                BaseData.Srednica = value;
                NotifyPropertyChanged(nameof(Srednica));
                OnTireRequiredPropertyChanged();
            }
        }

        /// <summary>
        /// Backed by the field `isSredniaValid`, which the whole-tire check reads.
        /// </summary>
        public bool IsSrednicaValid
        {
            get
            {
                return isSredniaValid;
            }

            set
            {
                isSredniaValid = value;
                OnValidationResultChanged();
            }
        }

        public string Szerokosc
        {
            get
            {
                return BaseData.Szerokosc;
            }

            set
            {
                BaseData.Szerokosc = value;
                NotifyPropertyChanged(nameof(Szerokosc));
                OnTireRequiredPropertyChanged();
            }
        }

        public bool IsSzerokoscValid
        {
            get
            {
                return isSzerokoscValid;
            }

            set
            {
                isSzerokoscValid = value;
                OnValidationResultChanged();
            }
        }

        public string Uwagi
        {
            get
            {
                return BaseData.Uwagi;
            }

            set
            {
                BaseData.Uwagi = value;
                NotifyPropertyChanged(nameof(Uwagi));
            }
        }

        public string Wysokosc
        {
            get
            {
                return BaseData.Wysokosc;
            }

            set
            {
                BaseData.Wysokosc = value;
                NotifyPropertyChanged(nameof(Wysokosc));
                OnTireRequiredPropertyChanged();
            }
        }

        public bool IsWysokoscValid
        {
            get
            {
                return isWysokoscValid;
            }

            set
            {
                isWysokoscValid = value;
                OnValidationResultChanged();
            }
        }

        /// <summary>
        /// Calls `OnTireRequiredPropertyChanged` like the other required fields, although
        /// `CanCopyTire` does not test this field; it matters only to `IsWholeTireValid` and
        /// `IsFilledWithData`.
        /// </summary>
        public string WysokoscBieznika
        {
            get
            {
                return BaseData.WysokoscBieznika;
            }
            set
            {
                BaseData.WysokoscBieznika = value;
                NotifyPropertyChanged(nameof(WysokoscBieznika));
                OnTireRequiredPropertyChanged();
            }
        }

        public bool IsWysokoscBieznikaValid
        {
            get
            {
                return isWysokoscBieznikaValid;
            }

            set
            {
                isWysokoscBieznikaValid = value;
                OnValidationResultChanged();
            }
        }

        public string ZastosowanieOponyString
        {
            get
            {
                return BaseData.ZastosowanieOponyString;
            }

            set
            {
                BaseData.ZastosowanieOponyString = value;
                NotifyPropertyChanged(nameof(ZastosowanieOponyString));
                OnTireRequiredPropertyChanged();
            }
        }

        public bool IsZastosowanieOponyValid
        {
            get
            {
                return isZastosowanieOponyValid;
            }

            set
            {
                isZastosowanieOponyValid = value;
                OnValidationResultChanged();
            }
        }

        /// <summary>
        /// Read-only; fixed at construction, since no code shown changes it afterwards.
        /// </summary>
        public bool IsTireEditionLocked
        {
            get {
                return isTireEditionLocked;
            }
        }

        /// <summary>
        /// Sprawdza czy obiekt zawiera dowolne dane.
        /// </summary>
        public bool IsFilledWithData()
        {
            // True if any one of the nine tire fields has non-whitespace text; `Uwagi` and the
            // boolean flags are ignored. For example, only `Bieznik = "A"` gives true, while all
            // fields set to `"  "` gives false.
            return !string.IsNullOrWhiteSpace(Srednica)
                || !string.IsNullOrWhiteSpace(Wysokosc)
                || !string.IsNullOrWhiteSpace(Szerokosc)
                || !string.IsNullOrWhiteSpace(MarkaNazwa)
                || !string.IsNullOrWhiteSpace(Bieznik)
                || !string.IsNullOrWhiteSpace(IndeksNosnosci)
                || !string.IsNullOrWhiteSpace(IndeksPredkosci)
                || !string.IsNullOrWhiteSpace(ZastosowanieOponyString)
                || !string.IsNullOrWhiteSpace(WysokoscBieznika);
        }

        private void OnTireRequiredPropertyChanged()
        {
            // All eight fields must be non-blank; `WysokoscBieznika` is not part of this check.
            // For example, if all eight are filled but `Bieznik` is `" "`, `canCopy` is false.
            var canCopy = !string.IsNullOrWhiteSpace(Srednica)
                && !string.IsNullOrWhiteSpace(Wysokosc)
                && !string.IsNullOrWhiteSpace(Szerokosc)
                && !string.IsNullOrWhiteSpace(MarkaNazwa)
                && !string.IsNullOrWhiteSpace(Bieznik)
                && !string.IsNullOrWhiteSpace(IndeksNosnosci)
                && !string.IsNullOrWhiteSpace(IndeksPredkosci)
                && !string.IsNullOrWhiteSpace(ZastosowanieOponyString);

            // Goes through the property so bound listeners are notified, but `IsWholeTireValid` is
            // not recomputed here. A field change therefore shows in `IsWholeTireValid` only after
            // a validation flag is set again.
            CanCopyTire = canCopy;
        }

        private void OnValidationResultChanged()
        {
            // Combines all nine per-field validation flags; a single `false` makes `result` false.
            var result = isBieznikValid && isIndeksNosnosciValid && isIndeksPredkosciValid && isMarkaNazwaValid
                && isSredniaValid && isSzerokoscValid && isWysokoscValid && isWysokoscBieznikaValid && isZastosowanieOponyValid;
            // Also requires the cached `canCopyTire` and a non-blank `WysokoscBieznika`. For
            // example, with all nine flags true and `canCopyTire` true but `WysokoscBieznika =
            // ""`, the result is false.
            IsWholeTireValid = result && canCopyTire && !string.IsNullOrWhiteSpace(WysokoscBieznika);
        }

        /// <summary>
        /// Raises `PropertyChanged` for the given name with this instance as sender.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName) 
        {
            // With no subscribers attached, nothing is raised.
            if (PropertyChanged != null)
            { 
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
