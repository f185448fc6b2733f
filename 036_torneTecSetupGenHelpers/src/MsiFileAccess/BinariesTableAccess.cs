using System;

using WindowsInstaller;
using torneTec.SetupGen.Helpers.MsInstallerInterface;

namespace torneTec.SetupGen.Helpers.MsiFileAccess
{
    /// <summary>
    /// Reads streams of the Binary table.
    /// </summary>
    public static class BinariesTableAccess
    {
        /// <summary>
        /// The Data stream of the Binary row of that name (base64 in the stand-in's XML database).
        /// </summary>
        public static byte[] GetBinaryData(MsInstallerConnector connector, string name)
        {
            byte[] result = null;
            Record parameters = connector.Installer.CreateRecord(1);
            parameters.set_StringData(1, name);
            connector.ReadTable(MsiContainerConstants.BinaryTableFormat, "SELECT `Name`, `Data` FROM `Binary` WHERE `Name` = ?", parameters,
                row =>
                {
                    result = Convert.FromBase64String(row.get_StringData(2));
                    return false;
                });
            if (result == null)
            {
                throw new MsiAccessException(string.Format("No binary \"{0}\" in MSI file \"{1}\".", name, connector.MsiFileInfo.FullName));
            }
            return result;
        }
    }
}
