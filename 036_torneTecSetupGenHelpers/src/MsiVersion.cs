/*
 * Parses and compares Windows Installer product versions held as four integers, with missing
 * trailing parts counting as zero. Equality, hashing and all comparison operators rest on
 * CompareTo, which compares major, minor, build and revision in turn. The operators also accept
 * null, which equals null and sorts below any version.
 */
using System;
using System.Globalization;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// A Windows Installer product version "major.minor.build[.revision]". The empty version (default
    /// constructor, or an empty string) is 0.0.0.0. Comparison goes field by field.
    /// </summary>
    public class MsiVersion : IComparable<MsiVersion>, IComparable
    {
        private readonly int[] fields = new int[4];

        public MsiVersion()
        {
        }

        public MsiVersion(string version)
        {
            if (string.IsNullOrWhiteSpace(version))
            {
                return;
            }
            string[] parts = version.Trim().Split('.');
            if (parts.Length > 4)
            {
                throw new FormatException(string.Format("\"{0}\" is not a valid MSI version.", version));
            }
            for (int i = 0; i < parts.Length; i++)
            {
                // NumberStyles.None allows digits only, so signs, inner blanks and empty parts
                // such as in "1..2" throw FormatException. A part above int.MaxValue throws
                // OverflowException.
                fields[i] = int.Parse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture);
            }
        }

        public int Major { get { return fields[0]; } }
        public int Minor { get { return fields[1]; } }
        public int Build { get { return fields[2]; } }
        public int Revision { get { return fields[3]; } }

        public int CompareTo(MsiVersion other)
        {
            if (ReferenceEquals(other, null))
            {
                // Any version sorts above null.
                return 1;
            }
            for (int i = 0; i < fields.Length; i++)
            {
                int c = fields[i].CompareTo(other.fields[i]);
                if (c != 0)
                {
                    return c;
                }
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo(obj as MsiVersion);
        }

        public override bool Equals(object obj)
        {
            MsiVersion other = obj as MsiVersion;
            return !ReferenceEquals(other, null) && CompareTo(other) == 0;
        }

        public override int GetHashCode()
        {
            // Built from all four fields, so versions that compare equal hash alike.
            return ((fields[0] * 397 ^ fields[1]) * 397 ^ fields[2]) * 397 ^ fields[3];
        }

        public override string ToString()
        {
            // Always prints four fields, so a version parsed from "1.2" prints as 1.2.0.0.
            return string.Join(".", fields);
        }

        public static bool operator ==(MsiVersion a, MsiVersion b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(MsiVersion a, MsiVersion b)
        {
            return !(a == b);
        }

        public static bool operator >(MsiVersion a, MsiVersion b)
        {
            return Compare(a, b) > 0;
        }

        public static bool operator <(MsiVersion a, MsiVersion b)
        {
            return Compare(a, b) < 0;
        }

        public static bool operator >=(MsiVersion a, MsiVersion b)
        {
            return Compare(a, b) >= 0;
        }

        public static bool operator <=(MsiVersion a, MsiVersion b)
        {
            return Compare(a, b) <= 0;
        }

        private static int Compare(MsiVersion a, MsiVersion b)
        {
            return ReferenceEquals(a, null) ? (ReferenceEquals(b, null) ? 0 : -1) : a.CompareTo(b);
        }
    }
}
