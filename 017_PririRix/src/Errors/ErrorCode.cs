namespace PririRix.Errors
{
    /// <summary>
    /// One known error: its number, its message and the translation key of the message.
    /// </summary>
    public sealed class ErrorCode
    {
        public ErrorCode(int code, string message, string cultureMessage)
        {
            Code = code;
            Message = message;
            CultureMessage = cultureMessage;
        }

        public int Code { get; private set; }

        public string Message { get; private set; }

        public string CultureMessage { get; private set; }

        public override string ToString()
        {
            return string.Format("{0}: {1}", Code, Message);
        }
    }
}
