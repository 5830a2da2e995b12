/*
 * Serializable request carrying a single username string.
 */
using System;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public class UserRequest
    {
        public String Username { get; set; }
    }
}
