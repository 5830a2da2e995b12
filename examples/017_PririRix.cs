using System;
using System.IO;
using System.IO.Pipes;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json;
using PririRix.Communication;
using PririRix.Communication.Pipes;
using PririRix.Communication.Sockets;
using PririRix.Serialization;
using PririRix.Utils;

namespace Examples
{
    // 017_PririRix: socket request/reply on 127.0.0.1, pipe messaging and the password policy.
    // Usage: Examples.exe priririx [username [password]]
    [Example("priririx")]
    internal static class PririRixExample
    {
        /// <summary>Json.NET with type names, so each side gets back the object that was sent.</summary>
        internal sealed class JsonSerializer : ISerializer
        {
            private static readonly JsonSerializerSettings settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All };
            public string SerializeObject(object o) { return JsonConvert.SerializeObject(o, settings); }
            public object DeserializeObject(string str) { return JsonConvert.DeserializeObject(str, settings); }
        }

        internal sealed class Reply : IExceptionSetter
        {
            public string Text { get; set; }
            public string Error { get; set; }
            public void SetException(Exception exception) { Error = exception.Message; }
        }

        public static int Run(string[] args)
        {
            string username = args.Length > 0 ? args[0] : "jkowalski";
            var serializer = new JsonSerializer();

            // Duplex socket request/reply on a free loopback port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var endpoint = (IPEndPoint)probe.LocalEndpoint;
            probe.Stop();
            var server = new SocketDuplexServer<string, Reply>(serializer, endpoint);
            server.Error += (s, e) => Console.WriteLine("socket server error: " + e.Error.Message);
            server.StartListen(request => request == "fail" ? throw new InvalidOperationException("refused: " + request) : new Reply { Text = request.ToUpperInvariant() });
            var client = new SocketDuplexClient<string, Reply>(serializer, endpoint);
            foreach (var request in new[] { "hello " + username, "fail" })
            {
                Reply reply = client.Send(request).Result;
                Console.WriteLine("socket " + endpoint + ": \"" + request + "\" -> text=" + (reply.Text ?? "(none)") + " error=" + (reply.Error ?? "(none)"));
            }
            server.StopListen();

            // Pipes: the servers need the pipe security settings (an ACL for the World SID).
            try
            {
                var pipeServer = new PipeDuplexServer<string, string>("priririx-example", serializer);
                pipeServer.StartListen(request => "re: " + request);
                var pipeClient = new PipeDuplexClient<string, string>("priririx-example", serializer);
                Console.WriteLine("pipe duplex: " + pipeClient.SendAsTask("hello").Result);
                pipeServer.StopListen();
            }
            catch (PlatformNotSupportedException ex)
            {
                Console.WriteLine("pipe servers: " + ex.Message + " (pipe security needs Windows)");
            }
            // The one-way client still delivers to a plain pipe reader.
            using (var reader = new NamedPipeServerStream("priririx-oneway", PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
            {
                var pipeClient = new PipeClient<string>("priririx-oneway", serializer);
                pipeClient.Error += (s, e) => Console.WriteLine("pipe client error: " + e.Error.GetType().Name);
                var wait = reader.BeginWaitForConnection(null, null);
                pipeClient.Send("message from " + username);
                reader.EndWaitForConnection(wait);
                Console.WriteLine("pipe one-way received: " + serializer.DeserializeObject(new StreamReader(reader).ReadToEnd()));
            }

            // Password policy.
            var policy = new IcPasswordPolicy();
            string generated = policy.GeneratePassword(username);
            Console.WriteLine("generated password for " + username + ": " + generated + " (valid: " + policy.IsPasswordValid(generated, username) + ")");
            if (args.Length > 1)
                Console.WriteLine("password \"" + args[1] + "\" valid for " + username + ": " + policy.IsPasswordValid(args[1], username));
            return 0;
        }
    }
}
