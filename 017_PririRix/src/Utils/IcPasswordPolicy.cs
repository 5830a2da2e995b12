/*
 * Generates random passwords and checks them against a rule: GeneratePassword keeps drawing
 * strings of lowercase letters and digits until IsPasswordValid accepts one, and NextInt supplies
 * the length and each character from a cryptographic generator.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using PririRix.Interfaces;

namespace PririRix.Utils
{
    public class IcPasswordPolicy : IPasswordPolicy
    {
        public string GeneratePassword(string username)
        {
            var newPassword = string.Empty;
            const string characters = "abcdefghijklmnopqrstuvwxyz0123456789";

            using (var random = new RNGCryptoServiceProvider())
            {
                // The loop repeats because a draw can lack a digit or a letter, or can contain the
                // username.
                do
                {
                    // maxValue is exclusive, so lengths run from 9 to 14, inside the 8 to 16 the
                    // pattern allows.
                    var passwordSize = NextInt(random, 9, 15);
                    newPassword = new string(Enumerable.Repeat(characters, passwordSize)
                        .Select(s => s[NextInt(random, 0, s.Length)]).ToArray());
                } while (!IsPasswordValid(newPassword, username));
            }
            return newPassword;
        }

        public bool IsPasswordValid(string password, string username)
        {
            //min eight with one digit and one alphabet with special characters:
            const string pattern = @"(?=.*\d)(?=.*[a-zA-Z])^[\w!@$#.+-]{8,16}$";
            // Contains is case-sensitive, so the username check rejects only exact-case matches.
            return Regex.IsMatch(password, pattern)
                && (string.IsNullOrEmpty(username) || !password.Contains(username));
        }

        private static int NextInt(RandomNumberGenerator random, int minValue, int maxValue)
        {
            var range = (uint)(maxValue - minValue);
            // Values at or above the largest multiple of range are redrawn so every result is
            // equally likely; for range 6, uint.MaxValue % 6 is 3, so limit is 4294967292.
            var limit = uint.MaxValue - uint.MaxValue % range;
            var bytes = new byte[4];
            uint value;
            do
            {
                random.GetBytes(bytes);
                value = BitConverter.ToUInt32(bytes, 0);
            } while (value >= limit);
            return minValue + (int)(value % range);
        }
    }
}
