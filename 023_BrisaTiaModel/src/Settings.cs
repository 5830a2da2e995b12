/*
 * Holds application-wide configuration values as plain stored properties, plus two computed ones.
 * CurrentUILanguage reads the current thread's UI culture and MachineGuid reads the Windows
 * registry on every access, so neither is cached and both depend on when and where they are
 * called. MachineGuid goes through two private helpers: one picks the registry view to try, the
 * other opens the key in that view and returns the raw value.
 */
using SyroZa.Entities.Kry;
using BrisaTia.Contracts.Enums;
using BrisaTia.Contracts.Model;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Threading;

namespace BrisaTia.Model
{
    public class Settings : ISettings
    {
        private string appVersion;

        public string AppVersion
        {
            get
            {
                return appVersion;
            }

            set
            {
                appVersion = value;
            }
        }

        private string appName;

        public string AppName
        {
            get
            {
                return appName;
            }

            set
            {
                appName = value;
            }
        }

        private BrowserVersion iexploreVersion;

        public BrowserVersion IeVersion
        {
            get
            {
                return iexploreVersion;
            }

            set
            {
                iexploreVersion = value;
            }
        }

        private string edycjaOnline;

        public string EdycjaOnline
        {
            get
            {
                return edycjaOnline;
            }

            set
            {
                edycjaOnline = value;
            }
        }

        private string[] khAllowedForDoc;

        public string[] KhAllowedForEDoc
        {
            get
            {
                return khAllowedForDoc;
            }

            set
            {
                khAllowedForDoc = value;
            }
        }
        private string[] countriesWhereShowEDocForAllUsers;
        public string[] CountriesWhereShowEDocForAllUsers
        {
            get
            {
                return countriesWhereShowEDocForAllUsers;
            }

            set
            {
                countriesWhereShowEDocForAllUsers = value;
            }
        }

        private Dictionary<string, string> tiresHelplines;

        public Dictionary<string, string> TiresHelplines
        {
            get
            {
                return tiresHelplines;
            }

            set
            {
                tiresHelplines = value;
            }
        }

        


        /// <summary>
        /// Not cached: each read opens the registry, and it throws when the key or value is absent.
        /// </summary>
        public string MachineGuid
        {
            get
            {
                return GetMachineGuid();
            }
        }

        private float wholesaleRatio;

        public float WholesaleRatio
        {
            get
            {
                return wholesaleRatio;
            }

            set
            {
                wholesaleRatio = value;
            }
        }

        private float retailRatio;

        public float RetailRatio
        {
            get
            {
                return retailRatio;
            }

            set
            {
                retailRatio = value;
            }
        }

        private int fleetAttachmentMaxSizeMB;

        public int FleetAttachmentMaxSizeMB
        {
            get
            {
                return fleetAttachmentMaxSizeMB;
            }

            set
            {
                fleetAttachmentMaxSizeMB = value;
            }
        }


        private long omagServiceId;

        public long OmagServiceId
        {
            get
            {
                return omagServiceId;
            }

            set
            {
                omagServiceId = value;
            }
        }

        public Dictionary<string, string> FleetAdditionalAttachments { get; set; }

        private List<string> testModeDB;

        /// <summary>
        /// Read on each access from the calling thread, so threads with different UI cultures see
        /// different values; a culture such as "pl-PL" yields "PL".
        /// </summary>
        public string CurrentUILanguage { get { return System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToUpper(); } }

        public List<string> TestModeDB
        {
            get
            {
                return testModeDB;
            }

            set
            {
                testModeDB = value;
            }
        }

        private string updateVin;

        public string UpdateVin
        {
            get
            {
                return updateVin;
            }

            set
            {
                updateVin = value;
            }
        }

        /// <summary>
        /// Stored separately from TestModeDB; nothing here checks that it is one of that list's
        /// entries.
        /// </summary>
        private string selectedTestModeDB;

        public string SelectedTestModeDB
        {
            get
            {
                return selectedTestModeDB;
            }

            set
            {
                selectedTestModeDB = value;
            }
        }

        private string pageSizeForResultPricelist;

        public string PageSizeForResultPricelist
        {
            get
            {
                return this.pageSizeForResultPricelist;
            }
            set
            {
                this.pageSizeForResultPricelist = value;
            }
        }

        private List<NazGru> kryRootList;

        public List<NazGru> KryRootList
        {
            get
            {
                return kryRootList;
            }

            set
            {
                kryRootList = value;
            }
        }

        public bool CanAddItemsToFleetOrder { get; set; }
        

        /// <summary>
        /// The 64-bit view is tried only when the 32-bit view opens the key but has no such value;
        /// a missing key in the 32-bit view throws KeyNotFoundException before the fallback runs.
        /// If both views return null, IndexOutOfRangeException is thrown.
        /// </summary>
        private string GetMachineGuid()
        {
            var machineGuid = GetMachineGuid(RegistryView.Registry32) ?? GetMachineGuid(RegistryView.Registry64);
            if (machineGuid == null)
                throw new IndexOutOfRangeException("Registry key not found");

            // The registry hands back an object; ToString gives its text form.
            return machineGuid.ToString();
        }

        /// <summary>
        /// Opens the local-machine hive in the requested view and returns the raw value, or null
        /// when the key exists without that value; both keys are disposed on every path, including
        /// the throw.
        /// </summary>
        private object GetMachineGuid(RegistryView platform)
        {
            const string keyName = @"SOFTWARE\Microsoft\Cryptography";
            const string valueName = "MachineGuid";

            using (RegistryKey localMachineX64View = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, platform))
            {
                using (RegistryKey rk = localMachineX64View.OpenSubKey(keyName))
                {
                    // A missing subkey throws instead of returning null, so the caller's fallback
                    // to the other view does not run in this case.
                    if (rk == null) throw new KeyNotFoundException(string.Format("Key Not Found: {0}", keyName));
                    return rk.GetValue(valueName);
                }
            }
        }
    }
}
