/*
 * Read-only text columns for one volume's disk-space row, including required space and a remark.
 */
namespace torneTec.SetupGen.MasterSetup.DialogConfiguration
{
    public interface IDiskSpaceItemLong
    {
        string Volume { get; }
        string Total { get; }
        string Used { get; }
        string Available { get; }
        string Required { get; }
        string Remark { get; }
    }
}
