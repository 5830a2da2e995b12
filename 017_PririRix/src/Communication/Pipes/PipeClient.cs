using System;
using System.Text;
using System.IO.Pipes;
using PririRix.Serialization;

namespace PririRix.Communication.Pipes {
    public class PipeClient<T> : ISender<T>
    {
        public event EventHandler<ErrorEventArgs> Error;
        private string pipeName = string.Empty;
        private ISerializer serializer;
        private int defaultTimeout;
        private bool retryOnServerBusy;
        private readonly int retryCount = 3;

        public PipeClient(string pipeName, ISerializer serializer, int defaultTimeout, bool retryOnServerBusy)
        {
            if (string.IsNullOrEmpty(pipeName))
                throw new ArgumentException("Parameter pipeName cannot be null!");

            this.pipeName = pipeName;
            this.serializer = serializer;
            this.defaultTimeout = defaultTimeout;
            this.retryOnServerBusy = retryOnServerBusy;
        }

        public PipeClient(string pipeName, ISerializer serializer): this(pipeName, serializer, 1000, true)
        { }

        public void Send(T obj)
        {
            if (retryOnServerBusy)
            {
                this.SendWithRetry(obj);
            }
            else
            {
                this.SendOnce(obj);
            }
        }

        private void SendOnce(T obj)
        {
            try
            {
                SendInner(obj);
            } catch (TimeoutException toex)
            {
                this.OnError(new ErrorEventArgs() { Timeout = true });
            } catch (Exception ex)
            {
                this.OnError(new ErrorEventArgs() { Error = ex });
            }
        }

        private void SendWithRetry(T obj) {
            int i = 0;
            bool success = false;
            while (!success)
            {   
                try
                {
                    SendInner(obj);
                    success = true;
                } catch (System.IO.IOException ioex)
                {
                    i++;
                    if (i >= this.retryCount)
                    {
                        success = true;
                        this.OnError(new ErrorEventArgs() { Error = ioex });
                    }
                    System.Threading.Thread.Sleep(100);
                } catch (TimeoutException toex)
                {
                    success = true;
                    this.OnError(new ErrorEventArgs() { Timeout = true });
                } catch (Exception ex)
                {
                    success = true;
                    this.OnError(new ErrorEventArgs() { Error = ex });
                }
            }
        }

        private void SendInner(T obj)
        {
            NamedPipeClientStream pipeStream = new NamedPipeClientStream(".", pipeName,
                PipeDirection.Out, PipeOptions.Asynchronous, System.Security.Principal.TokenImpersonationLevel.None);
            pipeStream.Connect(defaultTimeout);
            string data = serializer.SerializeObject(obj);
            byte[] bytesBuffer = Encoding.UTF8.GetBytes(data);
            pipeStream.BeginWrite(bytesBuffer, 0, bytesBuffer.Length, new AsyncCallback(WriteCallback), pipeStream);
        }

        private void WriteCallback(IAsyncResult iar)
        {
            NamedPipeClientStream pipeStream = null;
            try
            {
                pipeStream = (NamedPipeClientStream)iar.AsyncState;
                pipeStream.EndWrite(iar);
                pipeStream.Flush();
                pipeStream.WaitForPipeDrain();
            }
            catch (Exception ex)
            {
                this.OnError(new ErrorEventArgs() { Error = ex });
            } finally
            {
                if (pipeStream != null)
                {
                    pipeStream.Close();
                    pipeStream.Dispose();
                }
            }
        }

        private void OnError(ErrorEventArgs args)
        {
            if (Error != null)
                Error(this, args);
        }
    }
}
