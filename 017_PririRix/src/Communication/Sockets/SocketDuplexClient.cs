using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using PririRix.Serialization;

namespace PririRix.Communication.Sockets {
    public class SocketDuplexClient<T1, T2> : IDuplexSender<T1, T2>
    {
        private ISerializer serializer;
        private IPEndPoint destination;
        private DuplexProtocol protocol = new DuplexProtocol();

        public SocketDuplexClient(ISerializer serializer, IPEndPoint destination) {
            this.serializer = serializer;
            this.destination = destination;
        }

        public Task<T2> Send(T1 obj) {
            return Task.Factory.StartNew<T2>(() =>
            {
                T2 answer = default(T2);
                using (TcpClient client = new TcpClient())
                {
                    client.ReceiveBufferSize = 10485760;
                    client.SendBufferSize = 10485760;

                    client.Connect(destination);
                    using (NetworkStream stream = client.GetStream())
                    {
                        if (!stream.CanWrite)
                            throw new Exception("Cannot write to stream");

                        string data = serializer.SerializeObject(obj);
                        byte[] bytes = protocol.PrepareData(Encoding.UTF8.GetBytes(data));
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Flush();

                        if (!stream.CanRead)
                            throw new Exception("Cannot read from stream");

                        byte[] responseData = protocol.Read(stream);
                        stream.Close();

                        answer = (T2)serializer.DeserializeObject(Encoding.UTF8.GetString(responseData));
                    }
                    client.Close();
                }
                return answer;
            });
        }
    }
}
