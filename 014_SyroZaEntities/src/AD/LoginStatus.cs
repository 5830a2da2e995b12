/*
 * Serializable login outcome codes; Undefined is the zero, default value.
 */
using System;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public enum LoginStatus
    {
        Undefined,
        Success,
        InvalidUsernameOrPassword
    }
}
