using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Threading.Tasks;

namespace PririRix.Extensions
{
    /// <summary>
    /// SecureString conversion, task continuations and the retry of network calls.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// How many times a network call is tried in all, and the pause between tries.
        /// </summary>
        public static int NetRetryCount = 3;
        public static int NetRetryDelayMs = 500;

        public static SecureString ToSecureString(this string value)
        {
            if (value == null)
                return null;
            var result = new SecureString();
            foreach (char c in value)
                result.AppendChar(c);
            result.MakeReadOnly();
            return result;
        }

        public static string ToPlainString(this SecureString value)
        {
            if (value == null)
                return null;
            IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
            try
            {
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }

        /// <summary>
        /// The first real exception inside an aggregate (nested aggregates are flattened).
        /// </summary>
        public static Exception ResolveException(this AggregateException exception)
        {
            if (exception == null)
                return null;
            AggregateException flat = exception.Flatten();
            return flat.InnerExceptions.Count > 0 ? flat.InnerExceptions[0] : flat;
        }

        /// <summary>
        /// Maps the result of a successful task; a failed or cancelled task passes its failure on.
        /// </summary>
        public static Task<TResult> WhenSuccess<T, TResult>(this Task<T> task, Func<T, TResult> onSuccess)
        {
            return task.ContinueWith(t =>
            {
                if (t.IsFaulted)
                    throw t.Exception.ResolveException();
                return onSuccess(t.Result);
            });
        }

        public static Task WhenSuccess<T>(this Task<T> task, Action<T> onSuccess)
        {
            return task.ContinueWith(t =>
            {
                if (t.IsFaulted)
                    throw t.Exception.ResolveException();
                onSuccess(t.Result);
            });
        }

        /// <summary>
        /// Hands the failure of a task to the handler; the returned task ends normally either way.
        /// </summary>
        public static Task WhenError(this Task task, Action<Exception> onError)
        {
            return task.ContinueWith(t =>
            {
                if (t.IsFaulted)
                    onError(t.Exception.ResolveException());
            });
        }

        /// <summary>
        /// Runs the call, trying again when the network fails (no connection, timeout, name not
        /// resolved, connection dropped). An answer from the server, even an error, is not retried.
        /// </summary>
        public static T WithNetRetry<T>(this Func<T> call)
        {
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    return call();
                }
                catch (WebException ex)
                {
                    if (attempt >= NetRetryCount || !IsNetworkFailure(ex))
                        throw;
                }
                Thread.Sleep(NetRetryDelayMs);
            }
        }

        private static bool IsNetworkFailure(WebException ex)
        {
            switch (ex.Status)
            {
                case WebExceptionStatus.ConnectFailure:
                case WebExceptionStatus.NameResolutionFailure:
                case WebExceptionStatus.Timeout:
                case WebExceptionStatus.ConnectionClosed:
                case WebExceptionStatus.ReceiveFailure:
                case WebExceptionStatus.SendFailure:
                case WebExceptionStatus.KeepAliveFailure:
                    return true;
                default:
                    return false;
            }
        }
    }
}
