/*
 * Distinct single-bit values that can be combined with OR; CWP_ALL sets no bit.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal.OS
{
    public enum ChildFromPointFlags
    {
        CWP_ALL = 0x0000,
        CWP_SKIPINVISIBLE = 0x0001,
        CWP_SKIPDISABLED = 0x0002,
        CWP_SKIPTRANSPARENT = 0x0004
    };
}
