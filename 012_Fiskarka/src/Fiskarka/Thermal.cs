/*
 * A printer class built on ThermalCore that passes the communication port to the base constructor.
 */
namespace Fiskarka.Fiskarka
{
    public class Thermal : ThermalCore, IIdKasjera, IEuro, INumerParagonu,
        INip, IWyswietlacz, ISzuflada,
        IRaportDobowy, IRaportOkresowy, IStawkiVat, ISygnal, ITest
    {
        public Thermal(IKomunikacja portP) : base(portP)
        {
        }

        public decimal Wplata { get; set; }

        /// <summary>
        /// Opens the port, sends the command and closes the port in finally even when sending
        /// throws. The catch block rethrows the exception unchanged.
        /// </summary>
        private void UstawienieMetodyRabatu()
        {
            string komenda = @"0$r";
            try
            {
                portDrukarki.Open();
                ZakodujIWyslij(komenda);
            }
            catch
            {
                throw;
            }
            finally
            {
                portDrukarki.Close();
            }
        }
    }
}
