using System;

namespace IXVONO.Exception
{
    /// <summary>
    /// Podstawowa klasa błędu zwracanego przez IXVONO.Common.dll
    /// </summary>
    public class ICException : System.Exception
    {
        
        private int _exceptionNumber = Int32.MinValue; //Domyślny numer błędu, w FB to wartość NULL.
        private string _language = "PL";

        /// <summary>
        /// Numer błędu zwrócony przez FB, lub ustawiony przez użytkownika.
        /// </summary>
        public virtual int ExceptionNumber
        {
            // Only derived types and this assembly can change the number after construction.
            protected internal set { _exceptionNumber = value; }
            get { return _exceptionNumber; }
        }


        public virtual string Language
        {
            get { return _language; }
        }

        public ICException()
        {
        }

        public ICException(string message)
            : base(message)
        {
        }

        public ICException(string message, System.Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// The base message is empty. The error is identified through ExceptionNumber, Language and
        /// InnerException.
        /// </summary>
        public ICException(int exceptionNumber, string language, System.Exception innerException)
            : base("", innerException)
        {
            _exceptionNumber = exceptionNumber;
            _language = language;

        }

    }
}
