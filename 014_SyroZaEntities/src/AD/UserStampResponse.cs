/*
 * Serializable reply carrying a user stamp as one string.
 */
using System;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public class UserStampResponse
    {
        public String UserStamp { get; set; }
    }
}
