/*
 * Holds a three-part firmware version and orders versions by major, then minor, then micro, with a
 * null version below any other. CompareTo and the four relational operators all go through one
 * static Compare, so a null on either side gives an answer instead of an exception.
 */
using System;

namespace DeraggerSoftware.FirmwareUpload
{
    /// <summary>
    /// A firmware version: major.minor.micro. Versions compare part by part, and a null version
    /// (one not read yet) is lower than any other.
    /// </summary>
    public class VersionNumber : IComparable<VersionNumber>
    {
        public VersionNumber(int major, int minor, int micro)
        {
            Major = major;
            Minor = minor;
            Micro = micro;
        }

        public int Major { get; private set; }
        public int Minor { get; private set; }
        public int Micro { get; private set; }

        /// <summary>
        /// The version as text, for example "1.5.3"
        /// </summary>
        public string AsString
        {
            get { return Major + "." + Minor + "." + Micro; }
        }

        public int CompareTo(VersionNumber other)
        {
            return Compare(this, other);
        }

        private static int Compare(VersionNumber a, VersionNumber b)
        {
            // Catches two nulls as well as an object compared with itself, so null against null
            // gives 0 before the null checks below.
            if (ReferenceEquals(a, b))
            {
                return 0;
            }
            if (a == null)
            {
                return -1;
            }
            if (b == null)
            {
                return 1;
            }
            // Example: 1.5.4 against 1.6.0 has equal majors, so minor 5 against 6 returns a
            // negative value and the micro parts are never read.
            if (a.Major != b.Major)
            {
                return a.Major.CompareTo(b.Major);
            }
            if (a.Minor != b.Minor)
            {
                return a.Minor.CompareTo(b.Minor);
            }
            return a.Micro.CompareTo(b.Micro);
        }

        public static bool operator >(VersionNumber a, VersionNumber b)
        {
            return Compare(a, b) > 0;
        }

        public static bool operator >=(VersionNumber a, VersionNumber b)
        {
            return Compare(a, b) >= 0;
        }

        public static bool operator <(VersionNumber a, VersionNumber b)
        {
            return Compare(a, b) < 0;
        }

        public static bool operator <=(VersionNumber a, VersionNumber b)
        {
            return Compare(a, b) <= 0;
        }
    }
}
