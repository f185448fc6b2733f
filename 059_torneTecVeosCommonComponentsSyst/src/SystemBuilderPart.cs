using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.Veos.Common.Components.BuildManager;
using torneTec.Veos.Common.Components.PersistenceManager;
using torneTec.Veos.Common.Components.SystemBuilder.Delegates;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
    /// <summary>
    ///   Implementation of the main system builder component.
    /// </summary>
    ///
    internal class SystemBuilderPart : ISystemBuilder
    {
        /// <summary>
        ///   Provides the link to this class's parent.
        /// </summary>
        public SystemBuilderComponent SystemBuilderComponent { get; set; }

        /// <summary>
        ///   Gets the TSM which was used as the default TSM to build the system.
        /// </summary>
        /// <value>
        ///   The default TSM.
        /// </value>
        public ITsmInformation DefaultTsm
        {
            get
            {
                ITsmConfiguration tsm = null;
                TsmInformation retTsm = null;

                // Without a default compiler no lookup happens and the property returns null. The
                // return values of both Try calls are ignored; a failed lookup leaves tsm null,
                // which also yields null.
                if (!string.IsNullOrEmpty(Extensions.TsmConfigurationReader.DefaultCompiler))
                {
                    string tsmName;
                    Extensions.TsmConfigurationReader.TryGetTsmName(
                        "HostPC",
                        Extensions.TsmConfigurationReader.DefaultCompiler,
                        Extensions.TsmConfigurationReader.DefaultCompilerVersion,
                        out tsmName);
                    Extensions.TsmConfigurationReader.TryGetConfiguration(tsmName, out tsm, true);
                }

                if (tsm != null)
                {
                    retTsm = new TsmInformation(tsm);
                }

                return retTsm;
            }
        }

        /// <summary>
        ///   Gets the list of all TSMs configurations which are installed.
        /// </summary>
        /// <value>
        ///   The list of TSMs.
        /// </value>
        public IEnumerable<ITsmInformation> AvailableTsmList
        {
            get
            {
                IList<TsmInformation> configurations = new List<TsmInformation>();
                // Materialized once so the reader is enumerated a single time.
                IEnumerable<string> configNames = Extensions.TsmConfigurationReader.GetTargetSimulationConfigurations(true).ToArray();

                var comparer = new TsmComparer();

                ITsmConfiguration currentConfig;
                foreach (string configName in configNames)
                {
                    if (Extensions.TsmConfigurationReader.TryGetConfiguration(configName, out currentConfig, true))
                    {
                        var newItem = new TsmInformation(currentConfig);

                        // Duplicates are detected with TsmComparer by compiler name, board and
                        // case-insensitive version; the first configuration seen wins.
                        if (!configurations.Any(item => comparer.Equals(item, newItem)))
                        {
                            configurations.Add(newItem);
                        }
                    }
                }

                // reverting contextual changes on TSM names
                foreach (var grp in configurations.GroupBy(tsm => tsm.CompilerName))
                {
                    Version highestCompilerVersion =
                        grp.Max(item => item.CompilerVersionAsVersion);

                    // Several entries can share the highest version on different boards; only the
                    // first of them is reset.
                    TsmInformation tsm = grp.FirstOrDefault(item => item.CompilerVersionAsVersion == highestCompilerVersion);

                    if (tsm != null)
                    {
                        tsm.ResetNames();
                    }
                }

                return configurations;
            }
        }

        #region Rp...

        /// <summary>
        /// Gets or sets *Rp*BuildManager.
        /// </summary>
        /// <value>A reference to an instance of <see cref="torneTec.Veos.Common.Components.BuildManager::BuildManager" />.</value>
        internal IBuildManager RpBuildManager { get; set; }

        /// <summary>
        /// Gets or sets *Rp*PersistenceManager.
        /// </summary>
        /// <value>A reference to an instance of <see cref="torneTec.Veos.Common.Components.PersistenceManager::PersistenceManager" />.</value>
        internal IPersistenceManager RpPersistenceManager { get; set; }

        /// <summary>
        /// Gets or sets *Rp*BuildDataImporter.
        /// </summary>
        /// <value>A reference to an instance of <see cref="torneTec.Veos.Common.Components.BuildDataImporter::BuildDataImporter" />.</value>
        internal IBuildDataImporter RpBuildDataImporter { get; set; }

        /// <summary>
        /// Gets or sets *Rp*CodeGenerationController.
        /// </summary>
        /// <value>A reference to an instance of <see cref="torneTec.Veos.Common.Components.CodeGenerationController::CodeGenerationController" />.</value>
        internal ICodeGenerationController RpCodeGenerationController { get; set; }

        /// <summary>
        /// Gets or sets *Rp*VariableDescriptionHandler.
        /// </summary>
        /// <value>A reference to an instance of <see cref="torneTec.Veos.Common.Components.VariableDescriptionHandler::VariableDescriptionHandler" />.</value>
        public IVariableDescriptionHandler RpVariableDescriptionHandler { get; set; }

        #endregion

        #region Implementation of ISystemBuilder

        /// <inheritdoc />
        public event SystemBuilderFinishedEventHandler OnTargetBuildFinished;

        /// <inheritdoc />
        public void ShutDown()
        {
            // Abort only when requested
            if ((null != this.RpBuildManager) && this.RpBuildManager.BuildThreadRunning)
            {
                // The running build is given up to 3000 ms to abort before the references are
                // dropped.
                this.RpBuildManager.Abort(3000);
            }

            // After this every Rp reference is null, so builders created earlier can no longer
            // reach the build components.
            this.ReleaseObjects();
        }

        /// <inheritdoc />
        public ISimulationSystemBuilder CreateSimulationSystemBuilder()
        {
            // Each overload validates compiler configurations before creating a builder, so no
            // simulation system builder exists while they are invalid.
            if (Extensions.TsmConfigurationReader.CheckGetCompilerConfigurations() == false)
            {
                throw new SystemBuilderException("Compiler configuration is invalid. A simulations system cannot be built.");
            }

            return new SimulationSystemBuilder(this);
        }

        /// <inheritdoc />
        public ISimulationSystemBuilder CreateSimulationSystemBuilder(Guid systemId)
        {
            if (Extensions.TsmConfigurationReader.CheckGetCompilerConfigurations() == false)
            {
                throw new SystemBuilderException("Compiler configuration is invalid. A simulations system cannot be built.");
            }
            return new SimulationSystemBuilder(this, systemId);
        }

        /// <inheritdoc />
        public ISimulationSystemBuilder CreateSimulationSystemBuilder(string fileName)
        {
            if (Extensions.TsmConfigurationReader.CheckGetCompilerConfigurations() == false)
            {
                throw new SystemBuilderException("Compiler configuration is invalid. A simulations system cannot be built.");
            }
            return new SimulationSystemBuilder(this, fileName);
        }

        #endregion

        /// <summary>
        ///   Fires event regarding that the target build has finished.
        /// </summary>
        ///
        /// <param name="source">
        ///   The source of information.
        /// </param>
        /// <param name="currentState">
        ///   The state to send or the default state
        ///   to determine the value internally.
        /// </param>
        internal void FireSystemBuilderFinishedEvent(Common.Components.SystemBuilder.ITargetBuilderBase source, BuildState currentState = default(BuildState))
        {
            // Copied to a local so a handler removed on another thread between the check and the
            // call cannot cause a null invocation.
            SystemBuilderFinishedEventHandler evt = this.OnTargetBuildFinished;

            if (null != evt)
            {
                // The default enum value means "not given", so an explicit state equal to the
                // default is also replaced by the source's state.
                if (currentState == default(BuildState))
                {
                    currentState = source.State;
                }

                evt(source, currentState);
            }
        }

        /// <summary>
        ///   Releases used objects.
        /// </summary>
        private void ReleaseObjects()
        {
            this.RpBuildManager = null;
            this.RpBuildDataImporter = null;
            this.RpCodeGenerationController = null;
            this.RpPersistenceManager = null;
            this.RpVariableDescriptionHandler = null;
            this.SystemBuilderComponent = null;
        }

        /// <summary>
        /// Simple implementation of <see cref="IEqualityComparer{T}" /> for <see cref="ITsmInformation" />.
        /// </summary>
        private class TsmComparer : IEqualityComparer<ITsmInformation>
        {
            /// <inheritdoc />
            public bool Equals(ITsmInformation x, ITsmInformation y)
            {
                if (ReferenceEquals(x, y))
                {
                    return true;
                }

                if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                {
                    return false;
                }

                // Compiler name and board compare case-sensitively; only the version ignores case.
                return string.Equals(x.CompilerName, y.CompilerName, StringComparison.InvariantCulture)
                       && string.Equals(x.TargetBoard, y.TargetBoard, StringComparison.InvariantCulture)
                       && string.Equals(x.CompilerVersion, y.CompilerVersion, StringComparison.InvariantCultureIgnoreCase);
            }

            /// <inheritdoc />
            public int GetHashCode(ITsmInformation obj)
            {
                if (obj == null)
                {
                    return 0;
                }

                // Uses the object's own hash rather than the compared fields, so equal items may
                // hash differently; hashing containers cannot rely on this comparer, which is used
                // here only through Equals.
                return obj.GetHashCode();
            }
        }
    }
}
