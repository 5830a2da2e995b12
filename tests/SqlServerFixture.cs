// Test fixture: starts the SQL Server stand-in (stubs/SqlServer) on a free loopback port with a
// fresh database file (db/schema.sql loaded), gives its ConnectionString and stops it on Dispose.
// Loopback.FreePort() gives the free port, here and for the tests' other stand-in servers.
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public sealed class SqlServerFixture : IDisposable {
	readonly Process server;
	readonly string folder;

	public string ConnectionString { get; }

	public SqlServerFixture() {
		folder = Path.Combine(Path.GetTempPath(), "sqlserver-standin-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		int port = Loopback.FreePort();

		string dll = null;
		for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null && dll == null; d = d.Parent)
			foreach (var config in new[] { "Debug", "Release" }) {
				var f = Path.Combine(d.FullName, "stubs", "SqlServer", "bin", config, "SqlServer.dll");
				if (File.Exists(f)) { dll = f; break; }
			}
		if (dll == null) throw new FileNotFoundException("stubs/SqlServer is not built (dotnet build Enterprise.sln).");

		server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {port} \"{Path.Combine(folder, "test.db")}\"") {
			UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true
		});
		var errors = new System.Text.StringBuilder();
		new Thread(() => { string l; while ((l = server.StandardError.ReadLine()) != null) lock (errors) errors.AppendLine(l); }) { IsBackground = true }.Start();
		string line;
		while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening")) { }
		if (line == null) {
			server.WaitForExit(5000);
			lock (errors) throw new InvalidOperationException("The SQL Server stand-in did not start: " + errors);
		}
		new Thread(() => server.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
		ConnectionString = $"Data Source=127.0.0.1,{port};Initial Catalog=test;User ID=sa;Password=x";
	}

	public void Dispose() {
		SqlConnection.ClearAllPools();
		try {
			if (!server.HasExited) server.Kill();
			server.WaitForExit(5000);
		}
		catch (InvalidOperationException) { }
		try { Directory.Delete(folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
	}
}

/// <summary>A loopback port that is free now, for a test's stand-in server.</summary>
public static class Loopback {
	public static int FreePort() {
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		return port;
	}
}
