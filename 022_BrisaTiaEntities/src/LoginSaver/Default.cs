/*
 * Pairs a user name with an app value as two plain strings.
 */
using System;

namespace BrisaTia.Entities.LoginSaver
{
    public class Default
    {
        public String UserName { get; set; }
        public String App { get; set; }
    }
}
