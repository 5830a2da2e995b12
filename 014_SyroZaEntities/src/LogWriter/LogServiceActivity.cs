/*
 * Holds one service activity log entry. Each string property pads its value to a fixed width on
 * read: 50 for UserName, 10 for KhKod and KhKsk, 15 for Ip, 100 for Operation and 500 for
 * Parameters. An empty or null value reads back as an empty string instead. Setters store the raw
 * value, so padding is applied on every get and never stored.
 */
using System;

namespace SyroZa.Entities.LogWriter {
    [Obsolete("Use ServiceActivity")]
    public class LogServiceActivity {

        private string userName;
        public string UserName {
            get {
                // Empty input stays empty rather than becoming 50 spaces, so blank fields keep no
                // width.
                if (String.IsNullOrEmpty(userName)) {
                    return string.Empty;
                }
                // PadRight only lengthens a string. A 60-character name comes back whole at 60, so
                // 50 is a minimum width, not a limit.
                return userName.PadRight(50);
            }
            set {
                userName = value;
            }
        }

        private string khKod;
        public string KhKod {
            get {
                if (string.IsNullOrEmpty(khKod)) {
                    return string.Empty;
                }
                return khKod.PadRight(10);
            }
            set {
                khKod = value;
            }
        }

        private string khKsk;
        public string KhKsk {
            get {
                if (string.IsNullOrEmpty(khKsk)) {
                    return string.Empty;
                }
                return khKsk.PadRight(10);
            }
            set {
                khKsk = value;
            }
        }

        /// <summary>
        /// The two nullable enums and Date are returned as stored, with no padding or formatting.
        /// </summary>
        private PririRix.Enums.AppType? app;
        public PririRix.Enums.AppType? App {
            get {
                return app;
            }
            set {
                this.app = value;
            }
        }

        private BrisaTia.DATA.Enums.SourceType? source;
        public BrisaTia.DATA.Enums.SourceType? Source {
            get {
                return source;
            }
            set {
                source = value;
            }
        }

        private DateTime date;
        public DateTime Date {
            get {
                return date;
            }
            set {
                date = value;
            }
        }

        private string ip;
        public string Ip {
            get {
                if (String.IsNullOrEmpty(ip)) { return String.Empty; }
                return ip.PadRight(15);
            }
            set {
                ip = value;
            }
        }

        private string operation;
        public string Operation {
            get {
                if (string.IsNullOrEmpty(operation)) { return string.Empty; }
                // Operation text longer than 100 characters is returned unchanged, not cut.
                return operation.PadRight(100);
            } 
            set {
                operation = value;
            }
        }

        private string parameters;
        public string Parameters {
            get {
                if (string.IsNullOrEmpty(parameters)) {
                    return string.Empty; 
                }
                // Parameters pad to 500. An empty string skips the padding, so the width differs
                // between empty and non-empty entries.
                return parameters.PadRight(500);
            }
            set {
                parameters = value;
            }
        }

        private bool rest;
        public bool Rest{
            get {
                return rest;
            }
            set {
                rest = value;
            }
        }
    }
}
