/*
 * Serializable reply wrapping one UserResult with a user's details.
 */
using System;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public class UserResponse
    {
        public UserResult User { get; set; }
    }
}
