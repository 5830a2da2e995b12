/*
 * Serializable reply holding top group membership as one string.
 */
using System;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public class UserTopGroupMembershipResponse
    {
        public String TopGroupMembership { get; set; }
    }
}
