using System;
using System.Text;
using PririRix.Serialization;
using System.IO.Pipes;
using System.Security.Principal;

namespace PririRix.Communication.Pipes {
    public class PipeDuplexServer<T1, T2>
    {
        public event EventHandler<ErrorEventArgs> Error;
        private string pipeName;
        private Func<T1, T2> callback;
        private ISerializer serializer;
        private NamedPipeServerStream listener;
        private SecurityIdentifier sid;

        private bool stopped = true;
        private DuplexProtocol protocol = new DuplexProtocol();

        public PipeDuplexServer(string pipeName, ISerializer serializer)
        {
            if (string.IsNullOrEmpty(pipeName))
                throw new ArgumentException("Parameter pipeName cannot be null!");

            this.pipeName = pipeName;
            this.serializer = serializer;
            this.sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
        }

        public PipeDuplexServer(string pipeName, ISerializer serializer, SecurityIdentifier sid) : this(pipeName, serializer)
        {
            this.sid = sid;
        }

        public void StartListen(Func<T1, T2> callback)
        {
            this.StopListen();
            this.callback = callback;
            this.StartListenInner();
        }

        public void StopListen()
        {
            this.stopped = true;
            if (this.listener != null)
            {
                if (this.listener.IsConnected)
                    this.listener.Disconnect();
                this.listener.Close();
                this.listener.Dispose();
                this.listener = null;
            }
        }

        private void StartListenInner()
        {
            this.stopped = false;
            this.listener = this.CreateServer();
            this.listener.BeginWaitForConnection(new AsyncCallback(WaitForConnectionCallback), listener);
        }

        private NamedPipeServerStream CreateServer()
        {
            PipeSecurity ps = new PipeSecurity();
            ps.SetAccessRule(new PipeAccessRule(this.sid,
    PipeAccessRights.ReadWrite, System.Security.AccessControl.AccessControlType.Allow));

            return new NamedPipeServerStream(this.pipeName, PipeDirection.InOut, 1,
            PipeTransmissionMode.Byte, PipeOptions.Asynchronous, 1024, 1024, ps);
        }

        private void WaitForConnectionCallback(IAsyncResult asyncResult)
        {
            if (this.stopped) return;
            NamedPipeServerStream pipeStream = null;
            try
            {
                pipeStream = (NamedPipeServerStream)asyncResult.AsyncState;
                pipeStream.EndWaitForConnection(asyncResult);
                object obj = ReadStream(pipeStream);

                T2 answer = this.callback((T1)obj);
                string data = serializer.SerializeObject(answer);
                byte[] bytes = protocol.PrepareData(Encoding.UTF8.GetBytes(data));

                pipeStream.Write(bytes, 0, bytes.Length);
                pipeStream.Flush();
                pipeStream.WaitForPipeDrain();
            }
            catch (Exception ex)
            {
                this.OnError(new ErrorEventArgs() { Error = ex });
            }
            finally
            {
                this.StopListen();
                this.StartListenInner();
            }
        }

        private object ReadStream(NamedPipeServerStream pipeStream)
        {
            string answer = Encoding.UTF8.GetString(protocol.Read(pipeStream));
            return this.serializer.DeserializeObject(answer);
        }

        private void OnError(ErrorEventArgs args)
        {
            if (Error != null)
                Error(this, args);
        }
    }
}
