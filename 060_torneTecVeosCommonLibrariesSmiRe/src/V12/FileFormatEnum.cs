/*
 * File formats, where AsamA2l, not Unspecified, has value 0 and so is the enum's default.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public enum FileFormatEnum
    {
        AsamA2l,
        CHeaderFile,
        CSourceFile,
        TornetecSdf,
        Library,
        ObjectFile,
        Unspecified,
        Win32Dll,
        Win64Dll,
    }
}
