// Stand-in for the licence server client the simulator's environment states check licences out
// with. The licence server is outside code; this stand-in reads the licences a site owns from the
// licence file named by TORNETEC_LICENSE_FILE (one "FEATURE count" per line) and counts the
// check-outs of this process against them. Without a licence file no feature is granted.
using System;
using System.Collections.Generic;
using System.IO;

namespace torneTec.Licensing
{
    public static class LicenseClient
    {
        /// <summary>The environment variable naming the licence file.</summary>
        public const string LicenseFileVariable = "TORNETEC_LICENSE_FILE";

        private static readonly Dictionary<string, int> checkedOut = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The number of licences the licence file grants for the feature (0 without file or entry).
        /// </summary>
        public static int GetLicenseCount(string feature)
        {
            string file = Environment.GetEnvironmentVariable(LicenseFileVariable);
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return 0;
            }
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                int count;
                if (parts.Length == 2 && string.Equals(parts[0], feature, StringComparison.OrdinalIgnoreCase) && int.TryParse(parts[1], out count))
                {
                    return count;
                }
            }
            return 0;
        }

        /// <summary>Whether a licence of the feature is free now.</summary>
        public static bool IsAvailable(string feature)
        {
            lock (checkedOut)
            {
                int used;
                checkedOut.TryGetValue(feature, out used);
                return GetLicenseCount(feature) > used;
            }
        }

        /// <summary>Checks one licence of the feature out, trying up to <paramref name="attempts"/> times.</summary>
        public static bool CheckOut(string feature, uint attempts)
        {
            for (uint attempt = 0; attempt < Math.Max(attempts, 1u); attempt++)
            {
                lock (checkedOut)
                {
                    if (IsAvailable(feature))
                    {
                        int used;
                        checkedOut.TryGetValue(feature, out used);
                        checkedOut[feature] = used + 1;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>Returns one licence of the feature.</summary>
        public static void CheckIn(string feature)
        {
            lock (checkedOut)
            {
                int used;
                if (checkedOut.TryGetValue(feature, out used) && used > 0)
                {
                    checkedOut[feature] = used - 1;
                }
            }
        }

        /// <summary>The number of licences of the feature this process holds.</summary>
        public static int GetCheckedOutCount(string feature)
        {
            lock (checkedOut)
            {
                int used;
                checkedOut.TryGetValue(feature, out used);
                return used;
            }
        }
    }
}
