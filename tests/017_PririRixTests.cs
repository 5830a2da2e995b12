using System;
using System.IO;
using System.IO.Pipes;
using System.Net;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json;
using PririRix;
using PririRix.Communication;
using PririRix.Communication.Pipes;
using PririRix.Communication.Sockets;
using PririRix.Serialization;
using PririRix.Utils;
using Xunit;

public class PririRix017Tests
{
    private sealed class TypedJson : ISerializer
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All };
        public string SerializeObject(object o) { return JsonConvert.SerializeObject(o, settings); }
        public object DeserializeObject(string str) { return JsonConvert.DeserializeObject(str, settings); }
    }

    public sealed class Reply : IExceptionSetter
    {
        public string Text { get; set; }
        public string Error { get; set; }
        public void SetException(Exception exception) { Error = exception.Message; }
    }

    private static bool PipeSecuritySupported
    {
        get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
    }

    [Fact]
    public void PririRix017_SocketDuplex_AnswersRequestAndReportsCallbackError()
    {
        var endpoint = new IPEndPoint(IPAddress.Loopback, Loopback.FreePort());
        var server = new SocketDuplexServer<string, Reply>(new TypedJson(), endpoint);
        server.StartListen(r => r == "fail" ? throw new InvalidOperationException("refused") : new Reply { Text = r + "!" });
        try
        {
            var client = new SocketDuplexClient<string, Reply>(new TypedJson(), endpoint);
            Assert.Equal("ping!", client.Send("ping").Result.Text);
            Reply failed = client.Send("fail").Result;
            Assert.Null(failed.Text);
            Assert.Equal("refused", failed.Error);
        }
        finally
        {
            server.StopListen();
        }
    }

    [Fact]
    public void PririRix017_PipeOneWay_DeliversMessage()
    {
        string name = "t017-" + Guid.NewGuid().ToString("N");
        if (!PipeSecuritySupported)
        {
            // Under Mono the pipe security settings are not supported: the server can't be made.
            Assert.Throws<PlatformNotSupportedException>(() => new PipeServer<string>(name, new TypedJson()).StartListen(m => { }));
            // The client still delivers to a plain pipe reader (under another name: Mono keeps the first).
            name += "-plain";
            using (var reader = new NamedPipeServerStream(name, PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
            {
                var wait = reader.BeginWaitForConnection(null, null);
                new PipeClient<string>(name, new TypedJson()).Send("hello");
                reader.EndWaitForConnection(wait);
                Assert.Equal("hello", new TypedJson().DeserializeObject(new StreamReader(reader).ReadToEnd()));
            }
            return;
        }
        var received = new System.Threading.ManualResetEventSlim();
        string got = null;
        var server = new PipeServer<string>(name, new TypedJson());
        server.StartListen(m => { got = m; received.Set(); });
        new PipeClient<string>(name, new TypedJson()).Send("hello");
        Assert.True(received.Wait(5000));
        Assert.Equal("hello", got);
        server.StopListen();
    }

    [Fact]
    public void PririRix017_PipeDuplex_RepliesToRequest()
    {
        string name = "t017d-" + Guid.NewGuid().ToString("N");
        var server = new PipeDuplexServer<string, string>(name, new TypedJson());
        if (!PipeSecuritySupported)
        {
            Assert.Throws<PlatformNotSupportedException>(() => server.StartListen(m => m));
            return;
        }
        server.StartListen(m => "re: " + m);
        Assert.Equal("re: hi", new PipeDuplexClient<string, string>(name, new TypedJson()).SendAsTask("hi").Result);
        server.StopListen();
    }

    [Fact]
    public void PririRix017_PasswordPolicy_GeneratesValidPasswordsWithoutUsername()
    {
        var policy = new IcPasswordPolicy();
        for (int i = 0; i < 50; i++)
        {
            string password = policy.GeneratePassword("ab");
            Assert.InRange(password.Length, 9, 14);
            Assert.DoesNotContain("ab", password);
            Assert.True(policy.IsPasswordValid(password, "ab"));
        }
    }

    [Theory]
    [InlineData("abc12345", "", true)]
    [InlineData("abcdefgh", "", false)]      // no digit
    [InlineData("1234567a9012345678", "", false)] // too long
    [InlineData("abc1234", "", false)]       // too short
    [InlineData("jan12345x", "jan", false)]  // holds the username
    public void PririRix017_PasswordPolicy_Validates(string password, string username, bool valid)
    {
        Assert.Equal(valid, new IcPasswordPolicy().IsPasswordValid(password, username));
    }
}
