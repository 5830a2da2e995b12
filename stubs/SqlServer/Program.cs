// Stand-in for Microsoft SQL Server: a TDS server on 127.0.0.1 that keeps its data in a SQLite file.
// Usage: dotnet SqlServer.dll PORT DATABASE-FILE [SCHEMA.sql]
// On an empty database file it loads the schema (by default db/schema.sql of the tree it is built in).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn {
	static class Program {
		static int Main(string[] args) {
			if (args.Length < 2 || !int.TryParse(args[0], out int port)) {
				Console.Error.WriteLine("usage: dotnet SqlServer.dll PORT DATABASE-FILE [SCHEMA.sql]");
				return 2;
			}
			string schema = args.Length > 2 ? args[2] : FindSchema();
			var db = new Database(args[1]);
			db.Start(schema);
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine($"listening on 127.0.0.1:{port}, database {db.File}");
			while (true) {
				var client = listener.AcceptTcpClient();
				client.NoDelay = true;
				new Thread(() => {
					try { new Session(client, db).Run(); }
					catch (Exception e) { Console.Error.WriteLine(e); }
				}) { IsBackground = true }.Start();
			}
		}

		static string FindSchema() {
			for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent) {
				var f = Path.Combine(d.FullName, "db", "schema.sql");
				if (File.Exists(f)) return f;
			}
			return null;
		}
	}
}
