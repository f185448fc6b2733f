using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using WindowsInstaller;

using torneTec.SetupGen.Logging;
using torneTec.SetupGen.Helpers.MsInstallerInterface;

namespace torneTec.SetupGen.Helpers.MsiFileAccess
{
    /// <summary>
    /// Accessing the properties table for a msi file
    /// </summary>
    public class MsiPropertyStore
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="paramInstallerConnector">
        /// object for accessing the Windows Installer API functions
        /// </param>
        /// <exception cref="ArgumentNullException">parameter <paramref name="paramInstallerConnector"/> is null</exception>
        public MsiPropertyStore(MsInstallerConnector paramInstallerConnector)
        {
            // The connector is checked before logging, because the log line below dereferences it.
            if (null == paramInstallerConnector)
            {
                throw new ArgumentNullException(
                    "paramInstallerConnector",
                    Resources.Error_ParamterMsiDatabaseNotNull);
            }

            Logger.Instance.LogTraceMessage("Reading properties from the property table of Msi file {0}:",
                paramInstallerConnector.MsiFileInfo.FullName);

            try
            {
                // Property rows are read first, so Properties is filled before the custom actions
                // add entries to SpecialProperties.
                paramInstallerConnector.ReadTable(
                    MsiContainerConstants.PropertyTableFormat, "SELECT * FROM `Property`", null, ReadPropertyRow);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage(
                    @"Could not get the Property list from the MSI file ""{0}"", exception: ""{1}"".",
                    paramInstallerConnector.MsiFileInfo.FullName, ex.Message);

                // Any read failure is wrapped in an MsiAccessException with the original as the
                // inner exception, so construction fails as a whole.
                throw new MsiAccessException(
                    string.Format(
                        @"Could not get the Property list from the MSI file ""{0}"".",
                        paramInstallerConnector.MsiFileInfo.FullName), ex);
            }

            Logger.Instance.LogTraceMessage("Finished reading property table.");

            Logger.Instance.LogTraceMessage("Extracting properties from the custom action table of Msi file {0}:",
                paramInstallerConnector.MsiFileInfo.FullName);

            try
            {
                // The custom action rows fill only SpecialProperties, never Properties.
                paramInstallerConnector.ReadTable(
                    MsiContainerConstants.CustomActionTableFormat, "SELECT * FROM `CustomAction`", null, ReadCustomActionRow);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage(
                    @"Error reading custom action table from MSI file ""{0}"", exception: ""{1}"".",
                    paramInstallerConnector.MsiFileInfo.FullName, ex.Message);

                throw new MsiAccessException(
                    string.Format(
                        @"Error reading custom action table from MSI file ""{0}"".",
                        paramInstallerConnector.MsiFileInfo.FullName), ex);
            }

            Logger.Instance.LogTraceMessage("Finished reading directory properties from the custom action table.");
        }

        /// <summary>
        /// For unit tests only!
        /// </summary>
        private MsiPropertyStore()
        {
        }

        #region Public methods

        /// <summary>
        /// Read-only property to accessing the properties
        /// </summary>
        public IDictionary<string, string> Properties
        {
            get { return properties; }
        }

        /// <summary>
        /// Read-only property to accessing the special GUI properties
        /// </summary>
        public IDictionary<string, string> SpecialProperties
        {
            get { return specialProperties; }
        }

        /// <summary>
        /// Adds new properties to the Properties
        /// </summary>
        /// <param name="newProperties">dictionary with the new properties</param>
        public void AddProperties(IDictionary<string, string> newProperties)
        {
            // A null dictionary throws NullReferenceException. Duplicate names are applied in
            // order, so the last value wins.
            foreach (KeyValuePair<string, string> property in newProperties)
            {
                AddProperty(property.Key, property.Value);
            }
        }

        /// <summary>
        /// Add a new property. If the name already exists, its value is overwritten by the new one.
        /// </summary>
        /// <param name="name">Name of the Property</param>
        /// <param name="value">Value of the property</param>
        public void AddProperty(string name, string value)
        {
            // A null name makes ContainsKey throw ArgumentNullException.
            bool overWrite = Properties.ContainsKey(name);

            if (overWrite)
            {
                // An existing value is replaced, so a later source wins over an earlier one.
                Properties[name] = value;
            }
            else
            {
                Properties.Add(name, value);
            }

            if (overWrite)
            {
                Logger.Instance.LogTraceMessage(
                    @"Overwrite property: ""{0}""=""{1}""", name, value);
            }
            else
            {
                Logger.Instance.LogTraceMessage(
                    @"New property: ""{0}""=""{1}""", name, value);
            }
        }

        /// <summary>
        /// Add a new property. If the name already exists, its value is overwritten by the new one.
        /// </summary>
        /// <param name="name">Name of the Property</param>
        /// <param name="value">Value of the property</param>
        public void AddSpecialProperty(string name, string value)
        {
            // Special properties are kept in a separate dictionary, so a name that is also in
            // Properties does not overwrite it there.
            bool overWrite = SpecialProperties.ContainsKey(name);

            if (overWrite)
            {
                SpecialProperties[name] = value;
            }
            else
            {
                SpecialProperties.Add(name, value);
            }

            if (overWrite)
            {
                Logger.Instance.LogTraceMessage(
                    @"Overwrite special property: ""{0}""=""{1}""", name, value);
            }
            else
            {
                Logger.Instance.LogTraceMessage(
                    @"New special property: ""{0}""=""{1}""", name, value);
            }
        }

        #endregion

        #region Private methods and mermbers

        /// <summary>
        /// Both dictionaries use the default ordinal, case-sensitive string comparer, so "Foo" and
        /// "FOO" are separate entries.
        /// </summary>
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>();

        private readonly Dictionary<string, string> specialProperties = new Dictionary<string, string>();

        private bool ReadPropertyRow(Record rowRecord)
        {
            // Record fields are 1-based: column 1 is the property name and column 2 is its value.
            string name = rowRecord.get_StringData(1);
            string value = rowRecord.get_StringData(2);

            // A property name that appears twice in the table keeps the value from the last row
            // read.
            AddProperty(name, value);

            return true;
        }

        /// <summary>
        /// Static directories are registered as properties (SetDir*). There are cases where
        /// these are needed to identify directories (altDest for sections) or for configuration
        /// options of the GUI.
        /// This information is determined from the CustomAction table,
        /// whereby the directory properties are in the target column
        /// </summary>
        /// <param name="rowRecord">Row of the custom action table</param>
        private bool ReadCustomActionRow(Record rowRecord)
        {
            // Column 1 is the action name and column 4 is its target. For these actions the target
            // holds the value to assign.
            string action = rowRecord.get_StringData(1);
            string target = rowRecord.get_StringData(4);

            // Determine SetDir properties
            Match match = Regex.Match(action, "^SetDir([A-Z0-9_]+)$");
            // Only uppercase letters, digits and underscores may follow the prefix.
            // "SetDirINSTALLDIR" gives INSTALLDIR, while "SetDirInstall" does not match.
            if (match.Success)
            {
                string directoryProperty = match.Groups[1].ToString();
                string directoryValue = target;
                Logger.Instance.LogTraceMessage(
                    @"Found ""SetDirProperty"": ""{0}""=""{1}"".",
                    directoryProperty,
                    directoryValue);

                // SetDir and SetGuiProp entries with the same suffix share one key, and whichever
                // row is read later wins.
                AddSpecialProperty(directoryProperty, directoryValue);
            }

            // Determine SetGuiProp properties
            match = Regex.Match(action, "^SetGuiProp([A-Z0-9_]+)$");
            if (match.Success)
            {
                string guiProperty = match.Groups[1].ToString();
                string guiPropertyValue = target;
                Logger.Instance.LogTraceMessage(
                    @"Found ""SetGuiProperty"": ""{0}""=""{1}"".",
                    guiProperty,
                    guiPropertyValue);

                AddSpecialProperty(guiProperty, guiPropertyValue);
            }

            // Returning false here would stop the table read early.
            return true; // to continue reading
        }
        #endregion
    }
}
