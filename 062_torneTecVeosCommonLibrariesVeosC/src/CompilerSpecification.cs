using System;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosCore.Messages;
using System.Xml;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
    /// <summary>
    /// Internal representation of a compiler.
    /// </summary>
    internal class CompilerSpecification : ICompilerSpecification
    {
        #region ICompilerSpecification implementation

        /// <inheritdoc />
        public string Name { get; private set; }

        /// <inheritdoc />
        public Version CompilerVersion { get; private set; }

        /// <inheritdoc />
        public string CompilerRootEnvironmentVariable { get; private set; }

        /// <inheritdoc />
        public string InstallationDirectory { get; private set; }
        #endregion

        public CompilerSpecification() 
        {
            // The defaults are empty strings and version 0.0 rather than null, so consumers can
            // read these properties without null checks.
            CompilerRootEnvironmentVariable = String.Empty;
            CompilerVersion = new Version();
            Name = String.Empty;
        }

        /// <summary>
        /// Constructor for the configured compiler specification.
        /// </summary>
        /// <param name="name">Compiler name.</param>
        /// <param name="version">Compiler version.</param>
        /// <param name="environmentVariable">Environment variable pointing to the compiler root.</param>
        public CompilerSpecification(string name, Version version, string environmentVariable)
            : this()
        {
            // Null arguments fall back to the same non-null defaults the parameterless constructor
            // sets.
            this.Name = name ?? String.Empty;
            this.CompilerVersion = version ?? new Version();
            this.CompilerRootEnvironmentVariable = environmentVariable ?? String.Empty;
        }

        #region Methods for internal import from XML

        /// <summary>
        /// Reads the provided configuration node and applies the stored value
        /// to the internally saved variable.
        /// </summary>
        /// <param name="node">XML node containing a compiler path definition.</param>
        /// <returns>Success flag.</returns>
        internal bool ImportXmlNode(XmlNode node)
        {
            String installationDirectory = null;
            bool retVal = false;

            if (node.Attributes != null)
            {
                // Only the presence of "name" is checked; the value is then taken from the first
                // attribute, so "name" is expected to be written first.
                var nameAttribute = node.Attributes.GetNamedItem("name") as XmlAttribute;
                if (nameAttribute != null)
                    Name = node.Attributes[0].InnerText;
                else
                    return false; //this should not happen
                    //In XML read/write, we always write the name attribute and data validation-wise have already refused name-less compilers
            }

            // Child elements other than Version and Path are ignored; if several Version nodes
            // occur, the last valid one wins.
            foreach (XmlNode xmlNode in node.ChildNodes)
            {
                switch (xmlNode.Name)
                {
                    case "Version":
                        {
                            var versionString = xmlNode.InnerText;

                            // An empty version is reported and aborts the import immediately,
                            // leaving InstallationDirectory unchanged.
                            if (string.IsNullOrWhiteSpace(versionString))
                            {
                                new NoCompilerVersionSpecifiedMessage(this.Name).Submit();
                                return false;
                            }

							// The version string is normalised in place before parsing, so the
							// text handed to TryParse can differ from the XML text.
							TargetSimulationConfigurations.CheckVersion(ref versionString);

                            Version versionOfCompiler;
                            if (Version.TryParse(versionString, out versionOfCompiler))
                            {
                                CompilerVersion = versionOfCompiler;
                                retVal = true;
                            }
                            else
                            {
                                // The error reports the raw XML text, not the normalised string
                                // that failed to parse.
                                new VersionStringParseErrorMessage(xmlNode.InnerText).Submit();
                                return false;
                            }

                            }
                        break;
                    case "Path":
                        installationDirectory = xmlNode.InnerText ?? string.Empty;
                        break;
                }
            }

            // It makes no sense to update the compiler definition unless both version and path are set!
            retVal = retVal && !string.IsNullOrEmpty(installationDirectory);

            // The path is stored even when the import reports failure, and it becomes null when no
            // Path node exists.
            InstallationDirectory = installationDirectory;

            return retVal;
        }
        #endregion
    }
}
