/*
 * Carries exception reports. LogExceptionQuery holds the common fields, from source and app
 * version to message and two stack trace strings. The client variant adds LinkedError, Name, Phone
 * and Username, and the server variant adds the raw GET and POST input as strings.
 */
using System;

namespace SyroZa.Entities.Query
{
    public class LogExceptionQuery
    {
        public string Source { get; set; }

        public string Company { get; set; }

        public string App { get; set; }

        public string Version { get; set; }

        public string Machine { get; set; }

        public string AdditionalInfo { get; set; }

        public string Code { get; set; }

        public string Message { get; set; }

        public string OS { get; set; }

        public string FullStackTrace { get; set; }

        public string StackTrace { get; set; }

        public string Title { get; set; }
    }

    public class LogClientExceptionQuery: LogExceptionQuery
    {
        public string LinkedError { get; set; }

        public string Name { get; set; }

        public string Phone { get; set; }

        public string Username { get; set; }
    }

    public class LogServerExceptionQuery : LogExceptionQuery
    {
        public string GetInput { get; set; }

        public string PostInput { get; set; }
    }
}
