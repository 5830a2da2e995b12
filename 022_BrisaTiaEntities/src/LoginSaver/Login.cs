/*
 * Holds four string auto-properties for one saved login, with no checks or change notification.
 */
using System;

namespace BrisaTia.Entities.LoginSaver
{
    [System.Diagnostics.DebuggerDisplay("{UserName}, {UserCard}, {UserPassword}")]
    public class Login
    {
        public String UserName { get; set; }
        public String UserCard { get; set; }
        public String UserPassword { get; set; }
        public String Naz { get; set; }
    }
}
