using System;
using oblaLio.ApiClient;

namespace Examples
{
    // Asks the licence web service at the given address for the customer's licences and for one
    // licence by its id (the rest of the client runs from oblaLio.ApiClient.exe).
    [Example("licenses")]
    internal static class oblaLioApiClientExample
    {
        public static int Run(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("usage: Examples.exe licenses <address> <token> <licenceId>");
                return 1;
            }
            var licenseApi = new LicenseApi(new oblaLioApiClient(args[0]));
            var licenses = licenseApi.GetLicensesAsync(args[1]).Result;
            Console.WriteLine("Licencje: " + licenses.Count);
            foreach (var license in licenses)
                Console.WriteLine(license.Numer + " " + license.Rodzaj + " " + license.DataWaznosci);
            try
            {
                var one = licenseApi.GetLicenseAsync(args[1], int.Parse(args[2])).Result;
                Console.WriteLine("Licencja " + one.Numer + ": " + one.Rodzaj + ", ważna do " + one.DataWaznosci);
            }
            catch (AggregateException e)
            {
                Console.WriteLine("Licencja " + args[2] + ": " + e.InnerException.Message);
                return 2;
            }
            return 0;
        }
    }
}
