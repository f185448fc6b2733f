/*
 * Fixed layouts of standard MSI tables, handed to MsInstallerConnector.ReadTable as
 * MsiFeatureStore does with the Feature table.
 */
using torneTec.SetupGen.Helpers.MsInstallerInterface;

namespace torneTec.SetupGen.Helpers.MsiFileAccess
{
    /// <summary>
    /// Layouts of the standard MSI tables the setup reads (names and column types as the database
    /// reports them).
    /// </summary>
    public static class MsiContainerConstants
    {
        /// <summary>
        /// Each definition gives the table name, a column count that matches both arrays, the
        /// column names and the MSI column types. Lowercase type letters mark columns that cannot
        /// be null, uppercase ones nullable columns, and the number is the width.
        /// </summary>
        public static readonly MsInstallerDbTableDefinition PropertyTableFormat = new MsInstallerDbTableDefinition(
            "Property", 2, new[] { "Property", "Value" }, new[] { "s72", "l0" });

        public static readonly MsInstallerDbTableDefinition CustomActionTableFormat = new MsInstallerDbTableDefinition(
            "CustomAction", 4, new[] { "Action", "Type", "Source", "Target" }, new[] { "s72", "i2", "S72", "S255" });

        /// <summary>
        /// Record fields are 1-based, so Level, the sixth name here, is read as field 6 in
        /// MsiFeatureStore.
        /// </summary>
        public static readonly MsInstallerDbTableDefinition FeatureTableFormat = new MsInstallerDbTableDefinition(
            "Feature", 8,
            new[] { "Feature", "Feature_Parent", "Title", "Description", "Display", "Level", "Directory_", "Attributes" },
            new[] { "s38", "S38", "L64", "L255", "I2", "i2", "S72", "i2" });

        public static readonly MsInstallerDbTableDefinition BinaryTableFormat = new MsInstallerDbTableDefinition(
            "Binary", 2, new[] { "Name", "Data" }, new[] { "s72", "v0" });
    }
}
