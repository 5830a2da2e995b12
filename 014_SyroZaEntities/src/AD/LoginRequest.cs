/*
 * Serializable credentials pair of username and password strings.
 */
using System;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public class LoginRequest
    {
        public String Username { get; set; }
        public String Password { get; set; }
    }
}
