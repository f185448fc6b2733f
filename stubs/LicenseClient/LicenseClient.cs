// Stand-in for the licence server client the simulator's environment states check licences out
// with. The licence server is outside code; this stand-in always refuses: no feature is available,
// no check-out succeeds and no licence is counted, so every licence check stays in force.
namespace torneTec.Licensing
{
    public static class LicenseClient
    {
        /// <summary>The number of licences the site owns for the feature: none.</summary>
        public static int GetLicenseCount(string feature)
        {
            return 0;
        }

        /// <summary>Whether a licence of the feature is free now: never.</summary>
        public static bool IsAvailable(string feature)
        {
            return false;
        }

        /// <summary>Checks one licence of the feature out: always refused.</summary>
        public static bool CheckOut(string feature, uint attempts)
        {
            return false;
        }

        /// <summary>Returns one licence of the feature; none is ever held.</summary>
        public static void CheckIn(string feature)
        {
        }

        /// <summary>The number of licences of the feature this process holds: none.</summary>
        public static int GetCheckedOutCount(string feature)
        {
            return 0;
        }
    }
}
