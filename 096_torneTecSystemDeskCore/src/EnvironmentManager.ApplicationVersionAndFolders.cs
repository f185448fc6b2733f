using System;
using System.IO;

namespace torneTec.SystemDesk.Core
{
    public static partial class EnvironmentManager
    {
        private static string xmlSchemaRoot;
        private static string applicationUserData;
        private static string applicationVersion;

        /// <summary>
        /// Version of the tool (written into and checked against configuration files): the
        /// version of this assembly unless set.
        /// </summary>
        public static string ApplicationVersion
        {
            get { return applicationVersion ?? typeof(EnvironmentManager).Assembly.GetName().Version.ToString(); }
            set { applicationVersion = value; }
        }

        /// <summary>
        /// Folder of the configuration files that ship with the tool (under the installation).
        /// </summary>
        public static string ApplicationConfig
        {
            get { return Path.Combine(ApplicationRoot, "Config"); }
        }

        /// <summary>
        /// Folder of the XML schemas the tool checks files against: the installation's XmlSchemas
        /// folder unless set.
        /// </summary>
        public static string XmlSchemaRoot
        {
            get { return xmlSchemaRoot ?? Path.Combine(ApplicationRoot, "XmlSchemas"); }
            set { xmlSchemaRoot = value; }
        }

        /// <summary>
        /// Folder of the user's data of the tool (in the user's application data folder) unless set.
        /// </summary>
        public static string ApplicationUserData
        {
            get { return applicationUserData ?? Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "torneTec"), "SystemDesk"); }
            set { applicationUserData = value; }
        }
    }
}
