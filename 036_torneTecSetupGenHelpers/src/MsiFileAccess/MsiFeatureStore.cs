/*
 * Loads the Feature table of an MSI database once, in the constructor, into two dictionaries keyed
 * by feature name: one for the parent feature and one for the install level.
 * MsInstallerConnector.ReadTable hands each row to ReadFeatureRow. A database without the table
 * leaves both dictionaries empty and only logs a trace message.
 */
using System;
using System.Collections.Generic;

using WindowsInstaller;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.Helpers.MsInstallerInterface;

namespace torneTec.SetupGen.Helpers.MsiFileAccess
{
    /// <summary>
    /// The features of an MSI file (Feature table): name to parent feature and install level.
    /// </summary>
    public class MsiFeatureStore
    {
        private readonly Dictionary<string, string> parents = new Dictionary<string, string>();
        private readonly Dictionary<string, int> levels = new Dictionary<string, int>();

        public MsiFeatureStore(MsInstallerConnector paramInstallerConnector)
        {
            if (null == paramInstallerConnector)
            {
                throw new ArgumentNullException("paramInstallerConnector", Resources.Error_ParamterMsiDatabaseNotNull);
            }
            try
            {
                paramInstallerConnector.ReadTable(MsiContainerConstants.FeatureTableFormat, "SELECT * FROM `Feature`", null, ReadFeatureRow);
            }
            catch (MsiTableNotFoundException)
            {
                Logger.Instance.LogTraceMessage("MSI file {0} has no Feature table.", paramInstallerConnector.MsiFileInfo.FullName);
            }
        }

        /// <summary>
        /// Feature name to parent feature name (empty at the top).
        /// </summary>
        public IDictionary<string, string> Parents
        {
            // Returns the store's own dictionary rather than a copy, so changes made by callers
            // show up in the store.
            get { return parents; }
        }

        /// <summary>
        /// Feature name to install level.
        /// </summary>
        public IDictionary<string, int> Levels
        {
            get { return levels; }
        }

        private bool ReadFeatureRow(Record rowRecord)
        {
            // Fields are 1-based, following FeatureTableFormat: 1 is Feature, 2 Feature_Parent and
            // 6 Level. A repeated feature name keeps the values of its last row.
            string feature = rowRecord.get_StringData(1);
            parents[feature] = rowRecord.get_StringData(2);
            levels[feature] = rowRecord.get_IntegerData(6);
            Logger.Instance.LogTraceMessage("Feature \"{0}\" (parent \"{1}\", level {2}).", feature, parents[feature], levels[feature]);
            return true;
        }
    }
}
