namespace ICWebApi.WCF
{
    // The event types of ExplainService's asynchronous calls (Reference.cs).
    public delegate void ExplainCompletedEventHandler(object sender, ExplainCompletedEventArgs e);

    public delegate void ExplainFCompletedEventHandler(object sender, ExplainFCompletedEventArgs e);

    public partial class ExplainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ExplainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ExplainResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ExplainResult)(this.results[0]));
            }
        }
    }

    public partial class ExplainFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ExplainFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
