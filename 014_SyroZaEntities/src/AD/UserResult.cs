/*
 * Serializable set of user details: names, phone, group names, photo bytes, login, branch and
 * mail. Country is nullable, so it can stay unset, and PasswordLastChange is a raw 64-bit number.
 */
using System;
using System.Collections.Generic;
using Country = PririRix.CountryEnum;

namespace SyroZa.Entities.AD
{
    [Serializable]
    public class UserResult
    {
        public String Firstname { get; set; }
        public String Surname { get; set; }
        public String Phone { get; set; }
        public List<String> Groups { get; set; }
        public Byte[] Photo { get; set; }
        public Int64 PasswordLastChange { get; set; }
        public String Login { get; set; }
        public String Branch { get; set; }
        public Country? Country { get; set; }
        public String Mail { get; set; }
    }
}
