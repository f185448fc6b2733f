/*
 * Schema version strings kept as constants in major.minor.patch form.
 */
namespace torneTec.SignalListDescription.Properties.Schema
{
    internal static class Versions
    {
        public const string V1_0_0 = "1.0.0";
        public const string V1_1_0 = "1.1.0";
        public const string V1_2_0 = "1.2.0";
    }
}
