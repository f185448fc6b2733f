/*
 * Builds two key/value maps when constructed and writes them to the log as framed blocks on
 * request. Each map is made by reflecting over the public properties marked with the LogInfo
 * attribute. One map comes from the release DVD configuration held by the current install session,
 * the other from the target system information singleton. The maps are filled once, so later
 * changes to those sources do not appear unless a caller assigns new dictionaries through the
 * public setters.
 */
using torneTec.SetupGen.MasterSetup.Core.EntityAttributes;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Main.Session;
using torneTec.SetupGen.Logging;
using System.Collections.Generic;

namespace torneTec.SetupGen.MasterSetup.Base.LogSummary
{
    /// <summary>
    /// This class is writing a short installation configuration summary into the log.
    /// </summary>
    internal class DvdConfigSummary
    {
        /// <summary>
        /// Logs an error when the session's install session is null but still returns that null
        /// value to the caller.
        /// </summary>
        private IDsInstallSession LogInstallSession
        {
            get
            {
                if (MasterSetupSession.Instance.InstallSession == null)
                {
                    Logger.Instance.LogErrorMessage("Could not initiate MasterSetupSession.Instance.InstallSession. Closing setup.");
                }
                return MasterSetupSession.Instance.InstallSession;
            }
        }

        #region Properties

        public Dictionary<string, string> DvdLogDetails { get; set; }

        public Dictionary<string, string> OsInfoLogDetails { get; set; }

        #endregion Properties

        internal DvdConfigSummary()
        {
            // The install session is read here, so it must already be set on the session singleton
            // before this class is constructed.
            DvdLogDetails = DictionaryFromType(this.LogInstallSession.DsReleaseDvd.DsReleaseDvDConfig);

            OsInfoLogDetails = DictionaryFromType(DsTargetSystemInformations.Instance);
        }

        internal void LogDvdSummary()
        {
            Logger.Instance.LogInfoMessage("+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
            Logger.Instance.LogInfoMessage("DVD Summary Information:");
            foreach (KeyValuePair<string, string> kvp in this.DvdLogDetails)
            {
                // DictionaryFromType never stores null values because it writes the text "null"
                // instead, so this check only skips entries from a dictionary assigned through the
                // setter.
                if (kvp.Value != null)
                {
                    Logger.Instance.LogInfoMessage(kvp.Key + ": " + kvp.Value);
                }
            }
            Logger.Instance.LogInfoMessage("+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
        }

        internal void LogOsInfoSummary()
        {
            Logger.Instance.LogInfoMessage("+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
            Logger.Instance.LogInfoMessage("Target System Summary Information:");
            foreach (KeyValuePair<string, string> kvp in this.OsInfoLogDetails)
            {
                if (kvp.Value != null)
                {
                    Logger.Instance.LogInfoMessage(kvp.Key + ": " + kvp.Value);
                }
            }
            Logger.Instance.LogInfoMessage("+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
        }

        /// <summary>
        /// Keys are property names and values are their ToString results. A null argument gives an
        /// empty dictionary, so the summary prints only its frame lines. For example, a tagged
        /// property Version holding null becomes the entry Version -&gt; "null".
        /// </summary>
        internal Dictionary<string, string> DictionaryFromType(object atype)
        {
            if (atype == null) { return new Dictionary<string, string>(); }
            var type = atype.GetType();
            var props = type.GetProperties();
            var dic = new Dictionary<string, string>();
            foreach (var prop in props)
            {
                if (prop.IsDefined(typeof(LogInfo), true))
                {
                    var value = prop.GetValue(atype, null);
                    if (value == null) { value = "null"; }
                    dic.Add(prop.Name, value.ToString());
                }
            }

            return dic;
        }

    }
}
