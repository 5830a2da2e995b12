using System;
using System.Text;
using System.IO.Pipes;
using PririRix.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace PririRix.Communication.Pipes

{
    public class PipeDuplexClient<T1, T2>
    {
        public event EventHandler<ErrorEventArgs> Error;
        public event EventHandler<Utils.DataEventArgs<T2>> DataReceived;
        private string pipeName = string.Empty;
        private ISerializer serializer;
        private int defaultTimeout;
        private bool retryOnServerBusy;
        private readonly int retryCount = 3;
        private DuplexProtocol protocol = new DuplexProtocol();

        public PipeDuplexClient(string pipeName, ISerializer serializer, int defaultTimeout, bool retryOnServerBusy)
        {
            if (string.IsNullOrEmpty(pipeName))
                throw new ArgumentException("Parameter pipeName cannot be null!");

            this.pipeName = pipeName;
            this.serializer = serializer;
            this.defaultTimeout = defaultTimeout;
            this.retryOnServerBusy = retryOnServerBusy;
        }

        public PipeDuplexClient(string pipeName, ISerializer serializer) : this(pipeName, serializer, 1000, true)
        { }

        public void Send(T1 obj)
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

        public Task<T2> SendAsTask(T1 obj)
        {
            if (retryOnServerBusy)
            {
                return this.SendWithRetryTask(obj);
            }
            else
            {
                return this.SendOnceTask(obj);
            }
        }

        private void SendOnce(T1 obj)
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

        private Task<T2> SendOnceTask(T1 obj)
        {
            return SendInnerTask(obj);
        }

        private void SendWithRetry(T1 obj)
        {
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

        private Task<T2> SendWithRetryTask(T1 obj)
        {
            int i = 0;
            bool success = false;
            Task<T2> response = null;
            while (!success)
            {
                Task<T2> current = SendInnerTask(obj);
                if (!current.IsFaulted)
                {
                    success = true;
                    response = current;
                    continue;
                }
                if (current.Exception.InnerException != null && current.Exception.InnerException.GetType() == typeof(System.IO.IOException))
                {
                    i++;
                    if (i >= this.retryCount)
                    {
                        success = true;
                        response = current;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                else
                {
                    success = true;
                    response = current;
                }
            }
            return response;
        }

        private void SendInner(T1 obj)
        {
            NamedPipeClientStream pipeStream = new NamedPipeClientStream(".", pipeName,
                PipeDirection.InOut, PipeOptions.Asynchronous, System.Security.Principal.TokenImpersonationLevel.None);
            pipeStream.Connect(defaultTimeout);
            string data = serializer.SerializeObject(obj);
            byte[] dataBytes = protocol.PrepareData(Encoding.UTF8.GetBytes(data));
            pipeStream.BeginWrite(dataBytes, 0, dataBytes.Length, new AsyncCallback(WriteCallback), pipeStream);
        }

        private Task<T2> SendInnerTask(T1 obj)
        {
            var tcs = new TaskCompletionSource<T2>();
            try
            {
                NamedPipeClientStream pipeStream = new NamedPipeClientStream(".", pipeName,
                PipeDirection.InOut, PipeOptions.Asynchronous, System.Security.Principal.TokenImpersonationLevel.None);
                pipeStream.Connect(defaultTimeout);
                string data = serializer.SerializeObject(obj);
                byte[] dataBytes = protocol.PrepareData(Encoding.UTF8.GetBytes(data));
                AsyncCallback callback = (ar) =>
                 {
                     try
                     {
                         tcs.SetResult(WriteCallbackTask(ar));
                     }
                     catch (Exception ex)
                     {
                         tcs.SetException(ex);
                     }
                 };
                pipeStream.BeginWrite(dataBytes, 0, dataBytes.Length, callback, pipeStream);
            } catch (Exception ex)
            {
                tcs.SetException(ex);
            }
            return tcs.Task;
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
                T2 answer = (T2)ReadStream(pipeStream);
                this.OnDataReceived(answer);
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

        private T2 WriteCallbackTask(IAsyncResult iar)
        {
            NamedPipeClientStream pipeStream = null;
            try
            {
                pipeStream = (NamedPipeClientStream)iar.AsyncState;
                pipeStream.EndWrite(iar);
                pipeStream.Flush();
                pipeStream.WaitForPipeDrain();
                return (T2)ReadStream(pipeStream);
            }
            finally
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

        private void OnDataReceived(T2 args)
        {
            if (DataReceived != null)
                this.DataReceived(this, new Utils.DataEventArgs<T2>(args));
        }

        private object ReadStream(NamedPipeClientStream pipeStream)
        {
            string answer = Encoding.UTF8.GetString(protocol.Read(pipeStream));
            return this.serializer.DeserializeObject(answer);
        }
    }
}
