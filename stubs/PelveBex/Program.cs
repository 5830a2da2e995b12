// Stand-in for the PelveBex workshop service: starts PelveBexService on 127.0.0.1.
// Usage: PelveBexServer.exe <port> [password]; with a password every call must sign in as "pelvebex".
using System;
using System.Threading;

namespace PelveBexServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port;
			if (args.Length < 1 || !int.TryParse(args[0], out port))
			{
				Console.WriteLine("usage: PelveBexServer.exe <port> [password]");
				return 1;
			}
			var service = new PelveBexService(port, args.Length > 1 ? args[1] : null);
			service.Start();
			Console.WriteLine("PelveBex stand-in listening on " + service.Address);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
