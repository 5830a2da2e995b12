/*
 * Holds a user-defined service with a repair time for a customer code and user name.
 */
namespace SyroZa.Entities.RepairTimes {
    public class CustomService {

        public long Id { get; set; }

        public string KhCode { get; set; }

        public string Username { get; set; }

        public string Name { get; set; }

        public double RepairTime { get; set; }

        /// <summary>
        /// Only code, username and repair time are set. Id stays 0 and Name stays null.
        /// </summary>
        public CustomService(string khCode, string username, double repairTime, int vat) {
            this.KhCode = khCode;
            this.Username = username;
            this.RepairTime = repairTime;
        }

        public CustomService() {
        }
    }
}
