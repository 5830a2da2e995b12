namespace Fiskarka.Fiskarka
{
    /// <summary>
    /// Creates the driver named in the settings on the given serial port.
    /// </summary>
    public class FabrykaFiskarek
    {
        public Fiskarka Create(string driver, string port)
        {
            if (driver != null && driver.ToLower().Contains("thermal"))
                return new Thermal(new PortSzeregowy(port));
            throw new FiskarkaException(-1, "Nieznany sterownik drukarki fiskalnej: " + driver);
        }
    }
}
