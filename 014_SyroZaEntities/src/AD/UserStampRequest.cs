/*
 * Serializable request carrying the username whose stamp is asked for.
 */
using System;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public class UserStampRequest
    {
        public String Username { get; set; }
    }
}
