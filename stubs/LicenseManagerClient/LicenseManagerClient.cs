// Stand-in for the licence server's client that the modelling tool's licence coupling (LMCouple)
// checks licences out with. The licence server is outside code. THIS STAND-IN ALWAYS REFUSES:
// no feature is ever granted, so every licence check of the product stays in force.
namespace torneTec.Licensing
{
    public static class LicenseManagerClient
    {
        /// <summary>Asks the licence server for <paramref name="count"/> licences of the feature; always refused.</summary>
        public static bool CheckOut(string feature, uint count)
        {
            return false;
        }
    }
}
