/*
 * Read-only text columns for one volume's disk-space row without requirement data.
 */
namespace torneTec.SetupGen.MasterSetup.DialogConfiguration
{
    public interface IDiskSpaceItemShort
    {
        string Volume { get; }
        string Total { get; }
        string Used { get; }
        string Available { get; }
    }
}
