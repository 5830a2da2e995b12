using System;
using System.ServiceModel;
using System.IO.Pipes;
using System.Text;
using PririRix.Serialization;
using System.Security.Principal;
using System.Threading.Tasks;

namespace PririRix.Communication.Pipes {
    public class PipeServer<T> : IListener<T>
    {
        public event EventHandler<ErrorEventArgs> Error;
        private string pipeName;
        private Action<T> callback;
        private ISerializer serializer;
        private NamedPipeServerStream listener;
        private SecurityIdentifier sid;

        private bool stopped = true;

        public PipeServer(string pipeName, ISerializer serializer)
        {
            if (string.IsNullOrEmpty(pipeName))
                throw new ArgumentException("Parameter pipeName cannot be null!");

            this.pipeName = pipeName;
            this.serializer = serializer;
            this.sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
        }

        public PipeServer(string pipeName, ISerializer serializer, SecurityIdentifier sid) : this(pipeName, serializer)
        {
            this.sid = sid;
        }

        public void StartListen(Action<T> callback)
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

                return new NamedPipeServerStream(this.pipeName, PipeDirection.In, 1,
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
                Task.Factory.StartNew(() =>
                {
                    callback((T)obj);
                });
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
            StringBuilder messageBuilder = new StringBuilder();
            int bufferLength = 1024;
            byte[] buffer = new byte[bufferLength];
            int byteCount = 0;
            while ((byteCount = pipeStream.Read(buffer, 0, bufferLength)) > 0)
            {
                messageBuilder.Append(Encoding.UTF8.GetString(buffer, 0, byteCount));
            }
            return this.serializer.DeserializeObject(messageBuilder.ToString());
        }

        private void OnError(ErrorEventArgs args)
        {
            if (Error != null)
                Error(this, args);
        }
    }
}
