/*
 * Serializable login outcome pairing a status with the user's details.
 */
using System;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public class LoginResponse
    {
        public UserResult User { get; set; }
        public LoginStatus Status { get; set; }
    }
}
