/*
 * IsValidEmail returns false for null or empty input; otherwise it returns true when the
 * unanchored pattern matches anywhere, even inside surrounding text.
 */
using System;
using System.Text.RegularExpressions;

namespace BrisaTia.DATA.Tools
{
    public static class Validate
    {
        public static Boolean IsValidEmail(string email)
        {
            Regex regEx = new Regex(@"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");

            return (!String.IsNullOrEmpty(email) && regEx.IsMatch(email));
        }
    }
}
