/*
 * Three-part version number that can be built from numbers, System.Version or a dotted string,
 * with ordering and value equality. CompareTo orders by Major, then Minor, then Build, and every
 * comparison operator and Equals go through it; == and != also handle nulls. ToString gives the
 * dotted text that VersionKeyManager.HashData hashes.
 */
using System;
using System.ComponentModel;

namespace oblaLio.Web.Shared.DTO
{
    public class oblaLioVersion : IComparable<oblaLioVersion>, IEquatable<oblaLioVersion>
    {
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }

        public oblaLioVersion()
        {

        }

        public oblaLioVersion(int major, int minor, int build)
        {
            Major = major;
            Minor = minor;
            Build = build;
        }

        public oblaLioVersion(Version version)
        {
            Major = version.Major;
            Minor = version.Minor;
            Build = version.Build;
        }

        /// <summary>
        /// Needs at least three dot-separated parts, and any past the third are ignored. Leading
        /// zeros are trimmed and a blank or all-zero part becomes 0, so "02.010.000" gives 2.10.0;
        /// non-numeric parts throw FormatException.
        /// </summary>
        public oblaLioVersion(string version)
        {
            var args = version.Split('.');
            if (args.Length < 3)
            {
                throw new InvalidEnumArgumentException("Nieprawidłowy format wersji.");
            }
            Major = this.Parse(args[0].TrimStart('0'));
            Minor = this.Parse(args[1].TrimStart('0'));
            Build = this.Parse(args[2].TrimStart('0'));
        }

        private int Parse(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
                return 0;
            else
                return int.Parse(str);
        }




        /// <summary>
        /// Example: 2.1.5 against 2.3.0 ties on Major, 1 &lt; 3, so the result is -1. The only
        /// results are -1, 0 and 1, which &gt; and &lt; test for exactly; a null other throws.
        /// </summary>
        public int CompareTo(oblaLioVersion other)
        { 
            if(this.Major > other.Major)
            {
                return 1;
            }
            else if(this.Major == other.Major && this.Minor > other.Minor)
            {
                return 1;
            }
            else if(this.Major == other.Major && this.Minor == other.Minor && this.Build > other.Build)
            {
                return 1;
            }
            else if(this.Major == other.Major && this.Minor == other.Minor && this.Build == other.Build)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }


        public static bool operator >(oblaLioVersion x, oblaLioVersion y)
        {
            return x.CompareTo(y) == 1;
        }

        public static bool operator <(oblaLioVersion x, oblaLioVersion y)
        {
            return x.CompareTo(y) == -1;
        }

        public static bool operator <=(oblaLioVersion x, oblaLioVersion y)
        {
            if (x < y || x == y)
                return true;
            else
                return false;
        }

        public static bool operator >=(oblaLioVersion x, oblaLioVersion y)
        {
            if (x > y || x == y)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Two nulls are equal and one null is unequal; otherwise CompareTo decides.
        /// </summary>
        public static bool operator ==(oblaLioVersion x, oblaLioVersion y)
        {
            if (Object.ReferenceEquals(x, null) && Object.ReferenceEquals(y, null))
                return true;
            if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
                return false;

            return x.CompareTo(y) == 0;
        }

        public static bool operator !=(oblaLioVersion x, oblaLioVersion y)
        {
            if (Object.ReferenceEquals(x, null) && Object.ReferenceEquals(y, null))
                return false;
            if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
                return true;

            return x.CompareTo(y) != 0;
        }

        /// <summary>
        /// Changing this format changes the text HashData hashes, and so every generated key.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}.{1}.{2}", Major, Minor, Build);
        }

        /// <summary>
        /// Value equality through ==; Equals(object) and GetHashCode are not overridden, so
        /// object-typed comparisons still use references.
        /// </summary>
        public bool Equals(oblaLioVersion other)
        {
            return this == other;
        }
    }
}
