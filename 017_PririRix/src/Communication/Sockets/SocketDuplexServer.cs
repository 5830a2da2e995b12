using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using PririRix.Serialization;

namespace PririRix.Communication.Sockets
{
    public class SocketDuplexServer<T1, T2> : TcpListener, IDuplexListener<T1, T2>
        where T2 : IExceptionSetter, new()
    {
        public event EventHandler<ErrorEventArgs> Error;
        private ISerializer serializer;
        private Func<T1, T2> callback;
        private DuplexProtocol protocol = new DuplexProtocol();

        public SocketDuplexServer(ISerializer serializer, IPEndPoint endpoint) : base(endpoint) {
            this.serializer = serializer;
        }

        public void StartListen(Func<T1, T2> callback) {
            this.callback = callback;
            if (!this.Active)
            {
                this.Start();
            }
            this.BeginAcceptTcpClient(new AsyncCallback(AcceptClient), null);
        }

        public void StopListen() {
            if (this.Active) {
                this.Stop();
            }
        }

        private void AcceptClient(IAsyncResult callback) {
            try
            {
                if (this.Active)
                {
                    this.BeginAcceptTcpClient(new AsyncCallback(AcceptClient), null);
                    using (TcpClient client = this.EndAcceptTcpClient(callback))
                    {
                        client.ReceiveBufferSize = 10485760;
                        client.SendBufferSize = 10485760;

                        using (NetworkStream stream = client.GetStream())
                        {
                            if (!stream.CanRead)
                                throw new Exception("Cannot read from stream");

                            byte[] bytes = protocol.Read(stream);
                            object obj = serializer.DeserializeObject(Encoding.UTF8.GetString(bytes));
                            T2 answer = new T2();
                            try
                            {
                                answer = this.callback((T1)obj);
                            } catch (Exception cbEx)
                            {
                                answer.SetException(cbEx);
                            }

                            if (!stream.CanWrite)
                                throw new Exception("Cannot write to stream");

                            string data = this.serializer.SerializeObject(answer);
                            byte[] writeBytes = protocol.PrepareData(Encoding.UTF8.GetBytes(data));

                            stream.Write(writeBytes, 0, writeBytes.Length);
                            stream.Flush();

                            stream.Close();
                        }
                    }
                }
            }
            catch (System.Threading.ThreadInterruptedException) { }
            catch(System.Threading.ThreadAbortException) { }
            catch (Exception ex)
            {
                this.OnError(new ErrorEventArgs() { Error = ex });
            }
        }

        private void OnError(ErrorEventArgs args)
        {
            if (Error != null)
                Error(this, args);
        }
    }
}
