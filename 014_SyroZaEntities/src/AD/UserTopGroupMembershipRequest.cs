/*
 * Serializable request identifying a user by a login string.
 */
using System;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public class UserTopGroupMembershipRequest
    {
        public String Login { get; set; }
    }
}
