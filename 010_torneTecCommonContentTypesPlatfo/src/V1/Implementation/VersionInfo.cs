namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    using System;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Version number of the form Major.Minor.Maintenance, where "p" can replace the last dot to
    /// mark a patch, followed by an optional postfix.
    /// </summary>
    internal sealed class VersionInfo : IComparable
    {
        private string postfix;

        public uint Major { get; set; }
        public uint Minor { get; set; }
        public uint Maintenance { get; set; }

        public string Postfix
        {
            get => postfix;
            set
            {
                // Whitespace or empty input is stored as null.
                if (string.IsNullOrWhiteSpace(value))
                {
                    postfix = null;
                    return;
                }

                if (!postfixRegex.IsMatch(value))
                {
                    // A postfix containing characters outside the allowed set throws.
                    throw new ArgumentOutOfRangeException("exceptionMessage");
                }

                postfix = value;
            }
        }
        public bool IsPatch { get; set; }

        /// <summary>
        /// 0.0.0 counts as undefined even when a postfix is set.
        /// </summary>
        public bool IsDefined => Major != 0 || Minor != 0 || Maintenance != 0;

        /// <summary>
        /// The range A-z also covers the ASCII characters between 'Z' and 'a', such as '_', '[' and
        /// '^'.
        /// </summary>
        private readonly Regex versionInfoRegex = new Regex(@"^([0-9]+)(\.([0-9]+))?([\.pP]([0-9]+))?([\-A-za-z0-9\+\.]+)?$");
        private readonly Regex postfixRegex = new Regex(@"^([\-A-za-z0-9\+\.]+)?$");

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionInfo"/> class.
        /// </summary>
        public VersionInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionInfo"/> class.
        /// </summary>
        /// <param name="major">A.x.x</param>
        /// <param name="minor">x.B.x</param>
        /// <param name="maintenance">x.x.B</param>
        /// <param name="postfix">The postfix.</param>
        public VersionInfo(uint major, uint minor, uint maintenance, string postfix = null)
        {
            Major = major;
            Minor = minor;
            Maintenance = maintenance;
            Postfix = postfix;
        }


        /// <summary>
        /// Parses a string according to Major.[Minor.][[.p][Patch.]][Postfix]; only the Major part is mandatory.
        /// </summary>
        /// <param name="versionAsString">The semantic version info as a string.</param>
        public VersionInfo(string versionAsString)
        {
            Assign(versionAsString);
        }

        #region Implementation of IComparable

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has the following meanings: Value Meaning Less than zero This instance precedes <paramref name="obj"/> in the sort order. Zero This instance occurs in the same position in the sort order as <paramref name="obj"/>. Greater than zero This instance follows <paramref name="obj"/> in the sort order.
        /// </returns>
        public int CompareTo(object obj)
        {
            // Any object that is not a VersionInfo, including null, sorts before this instance.
            if (!(obj is VersionInfo other))
            {
                return 1;
            }

            var isDefined = IsDefined;
            var isOtherDefined = other.IsDefined;
            if (!isDefined && !isOtherDefined)
            {
                return 0;
            }

            // Undefined versions sort after all defined ones.
            if (!isDefined)
            {
                return 1;
            }

            if (!isOtherDefined)
            {
                return -1;
            }

            var result = Major.CompareTo(other.Major);
            if (result != 0)
            {
                return result;
            }

            result = Minor.CompareTo(other.Minor);
            if (result != 0)
            {
                return result;
            }

            result = Maintenance.CompareTo(other.Maintenance);
            if (result != 0)
            {
                return result;
            }

            if (string.IsNullOrWhiteSpace(Postfix) && string.IsNullOrWhiteSpace(other.Postfix))
            {
                return 0;
            }
            // A version with a postfix sorts before the same number without one; for example,
            // 1.2.3-rc comes before 1.2.3.
            if (!string.IsNullOrWhiteSpace(Postfix) && string.IsNullOrWhiteSpace(other.Postfix))
            {
                return -1;
            }
            if (string.IsNullOrWhiteSpace(Postfix) && !string.IsNullOrWhiteSpace(other.Postfix))
            {
                return 1;
            }

            // Postfixes are compared ordinally, so "rc10" sorts before "rc2".
            return string.Compare(Postfix, other.Postfix, StringComparison.Ordinal);
        }

        #endregion

        /// <summary>
        /// Determines whether this version is compatible to the other version. Version numbers are compatible if X in (X, .X, p.X) match.
        /// </summary>
        /// <param name="otherVersion">The other version.</param>
        /// <returns>True if compatible, false otherwise.</returns>
        public bool IsCompatible(VersionInfo otherVersion)
        {
            var isDefined = IsDefined;
            var isOtherDefined = otherVersion.IsDefined;
            if (!isDefined || !isOtherDefined)
            {
                // undefined versions are always compatible to everything
                return true;
            }

            // This version must be the same as or newer than the other one; for example, 2.1.0 is
            // compatible with 2.0.5, but 2.0.5 is not compatible with 2.1.0.
            if (CompareTo(otherVersion) < 0)
            {
                return false;
            }

            // A different major version is incompatible even when this one is newer.
            if (Major.CompareTo(otherVersion.Major) != 0)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Sets all parts of the version from the given string. The mandatory part is only the Major version.
        /// </summary>
        /// <param name="versionAsString">The version as string.</param>
        public void Assign(string versionAsString)
        {
            if (!TryAssign(versionAsString))
            {
                throw new ArgumentException("exceptionMessage");
            }
        }

        /// <summary>
        /// Tries to set all parts from a string. The mandatory part is only the Major version.
        /// </summary>
        /// <param name="versionAsString">The version as string.</param>
        /// <returns>True if successful, false otherwise.</returns>
        public bool TryAssign(string versionAsString)
        {
            // All parts are reset first, so a failed parse leaves a 0.0.0 version, which is
            // undefined. IsPatch is not reset.
            Major = 0;
            Minor = 0;
            Maintenance = 0;
            // Setting Postfix to null goes through its setter, which stores null.
            Postfix = null;

            if (string.IsNullOrWhiteSpace(versionAsString))
            {
                // Empty input succeeds and gives an undefined version.
                return true;
            }

            // All spaces are removed before matching, so "1. 2" parses as "1.2".
            versionAsString = versionAsString.Replace(" ", "");

            if (!versionInfoRegex.IsMatch(versionAsString))
            {
                return false;
            }

            // The capture groups are read by number, and an unmatched group gives an empty string,
            // so values[1] is Major, values[3] is Minor, values[5] is Maintenance and
            // values[6] is the postfix.
            var match = versionInfoRegex.Match(versionAsString);
            var values = new string[match.Groups.Count];
            for (var i = 0; i < values.Length; i++)
            {
                values[i] = match.Groups[i].Value;
            }
            if (values.Length >= 1)
            {
                // This can throw an overflow exception for digit runs beyond uint range even
                // though the pattern matched.
                Major = uint.Parse(values[1]);
            }

            if (values.Length >= 3)
            {
                if (values[2].StartsWith("."))
                {
                    Minor = uint.Parse(values[3]);
                }
                else if (!string.IsNullOrWhiteSpace(values[2]))
                {
                    Postfix = values[2];
                    return true;
                }
            }

            if (values.Length >= 5)
            {
                if (values[4].StartsWith("."))
                {
                    Maintenance = uint.Parse(values[5]);
                }
                else if (values[4].StartsWith("p") || values[4].StartsWith("P"))
                {
                    // A "p" separator marks a patch version, and ToString writes it back with "p".
                    Maintenance = uint.Parse(values[5]);
                    IsPatch = true;
                }
                else if (!string.IsNullOrWhiteSpace(values[4]))
                {
                    Postfix = values[4];
                    return true;
                }
            }

            if (values.Length >= 7 && !string.IsNullOrWhiteSpace(values[6]))
            {
                Postfix = values[6];
                return true;
            }

            return true;
        }

        /// <summary>
        /// Creats an XML compatible format.
        /// </summary>
        /// <returns>XML compatible string.</returns>
        public override string ToString()
        {
            // Missing parts are written as zero; for example, "1" becomes "1.0.0", and "1p3"
            // becomes "1.0p3".
            var result = $"{Major}.{Minor}{(IsPatch ? "p" : ".")}{Maintenance}";
            if (!string.IsNullOrWhiteSpace(Postfix))
            {
                result += Postfix;
            }
            return result;
        }
    }
}
