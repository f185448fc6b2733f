using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Messages;
using torneTec.Veos.Common.Components.VariableDescriptionHandler;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.VpuHandlers
{
    /// <summary>
    /// Owns the per-build variable description writer and file. UpdateBuildResult clears both after
    /// a finished export, so the next SetVariableDescriptionTemplates starts from a fresh writer.
    /// </summary>
    internal class VpuVariablesHandler
        : ComponentHandlerBase<IVariableDescriptionHandler>
    {
        #region types

        /// <summary>
        /// Receives the section name as text, taken from the enum name by
        /// InvokeRegisteredCallbacks, and returns content to append to that section. A null return
        /// appends nothing.
        /// </summary>
        internal delegate string VariableDescriptionHandlerCallback(string variableSection);

        #endregion
        #region fields

        /// <summary>
        /// The currently active variable description writer, may be null.
        /// </summary>
        IVariableDescriptionWriter currentVariableDescriptionWriter;

        /// <summary>
        /// The currently active variable description file, may be null.
        /// </summary>
        IVariableDescriptionFileDescriptor currentVariableDescriptionFile;

        /// <summary>
        /// The currently registered callbacks.
        /// </summary>
        private readonly List<VariableDescriptionHandlerCallback> registeredCallbackFunctions;
        #endregion
        #region ComponentHandlerBase implementation

        protected override string ComponentReferenceError
        {
            get
            {
                return Properties.Resources.VpuBuilderDispatcher_InvalidComponentState_NotConnectedToVarDescHandler;
            }
        }

        #endregion
        #region constructor

        /// <summary>
        /// Creates a new instance of the <see cref="VpuVariablesHandler" /> class.
        /// </summary>
        /// <param name="owner">The <see cref="VpuBuilderDispatcher"/> owning this handler.</param>
        /// <param name="vpuBuilder">The owner's <see cref="IVpuBuilder"/>.</param>
        public VpuVariablesHandler(VpuBuilderDispatcher owner, IVpuBuilder vpuBuilder)
            : base(owner, vpuBuilder)
        {
            // Callbacks are never removed here, so they stay registered across builds for the life
            // of this handler.
            this.registeredCallbackFunctions = new List<VariableDescriptionHandlerCallback>();
        }

        #endregion
        #region methods

        /// <summary>
        /// Imports the provided <see cref="IVariableDescription"/> into the variable description writer.
        /// </summary>
        /// <param name="variableDescription">The <see cref="IVariableDescription"/> for importing.</param>
        public void ImportVariablesForMerge(IVariableDescription variableDescription)
        {
            // The component reference must be checked first, because creating the writer calls
            // through it.
            EnsureComponentReferencePresent();
            EnsureVariableDescriptionWriterPresent();

            // Only CSV descriptions are merged into the writer tree. For any other type the input
            // is silently ignored.
            if (this.currentVariableDescriptionFile.VariableFilesType != VariableDescriptionType.Csv)
            {
                return;
            }

            // Descriptors and groups are added to the writer's own tree, so later CreateResult
            // output includes them. Whether duplicates are allowed is up to the tree.
            IVariableDescription writerTree = this.currentVariableDescriptionWriter.VariableDescriptionTree;
            foreach (IVariableDescriptor descriptor in variableDescription.Variables)
            {
                writerTree.AddVariableDescriptor(descriptor);
            }

            foreach (IVariableDescriptorGroup descriptorGroup in variableDescription.Groups)
            {
                writerTree.AddVariableDescriptorGroup(descriptorGroup);
            }
        }

        /// <summary>
        /// Registers the provided callback with the builder internals.
        /// </summary>
        /// <param name="callback">The callback to add to the list of registered callbacks.</param>
        public void RegisterCallback(VariableDescriptionHandlerCallback callback)
        {
            // A null callback is ignored rather than rejected, so InvokeRegisteredCallbacks never
            // has to check for null entries.
            if (callback == null)
            {
                return;
            }

            this.registeredCallbackFunctions.Add(callback);
        }

        /// <summary>
        /// Adds the variable filename templates declared in the TPC to the variable description
        /// writer to ensure the generation of all required files.
        /// </summary>
        /// <param name="variableDescriptions">An enumateration of the declared file templates.</param>
        public void SetVariableDescriptionTemplates(IEnumerable<IVariableDescriptionFileDescriptor> variableDescriptions)
        {
            EnsureComponentReferencePresent();

            // As we're only using one CSV file as input for the time being, we will thrown away any other
            // possibly existing descriptions. Meaning only using the first one, skip all others.
            this.currentVariableDescriptionFile = null;
            // The enumerator is walked by hand so the first entry can be kept and only the rest
            // reported. An empty sequence leaves the file null, and the writer is then created
            // with a null file.
            IEnumerator<IVariableDescriptionFileDescriptor> enumerator = variableDescriptions.GetEnumerator();
            if (enumerator.MoveNext())
            {
                // this is the one we want, possibly
                this.currentVariableDescriptionFile = enumerator.Current;
            }

            // others will be skipped
            while (enumerator.MoveNext() && enumerator.Current != null)
            {
                new ImportedVariableDescriptionFileSkippedMessage(enumerator.Current.FullPath).Submit();
            }

            // ensure writer
            EnsureVariableDescriptionWriterPresent();
        }

        /// <summary>
        /// Forwards the build result to the meta data handler.
        /// </summary>
        /// <param name="vpuBuildResult">The actual VPU build result.</param>
        /// <param name="recentBuildResult">The most recent build result.</param>
        public void UpdateBuildResult(VpuBuildResult vpuBuildResult, IBuildResult recentBuildResult)
        {
            EnsureComponentReferencePresent();
            EnsureVariableDescriptionWriterPresent();

            // These checks come after the writer is ensured, so a missing result still throws even
            // if writer creation failed and was already handled.
            if (vpuBuildResult == null)
            {
                string message = Properties.Resources.VpuVariablesHandler_UpdateBuildResult_NoVPUBuildResult;
                throw new SystemBuilderException(message, new ArgumentNullException("vpuBuildResult"));
            }
            if (recentBuildResult == null)
            {
                string message = Properties.Resources.VpuVariablesHandler_UpdateBuildResult_InvalidBuild;
                throw new SystemBuilderException(message, new ArgumentNullException("recentBuildResult"));
            }

            try
            {
                // Assigned before the type check, so the writer sees the build result even when
                // the export turns out to be unsupported.
                this.currentVariableDescriptionWriter.BuildResult = recentBuildResult;
                VariableDescriptionType variableDescriptionType = VariableDescriptionType.Unknown;

                // set variable description result file type (e.g. for test description)
                if (VariableDescriptionType.Csv == this.currentVariableDescriptionFile.VariableFilesType)
                {
                    variableDescriptionType = VariableDescriptionType.Csv;
                }
                else if (VariableDescriptionType.A2l == this.currentVariableDescriptionFile.VariableFilesType)
                {
                    // An A2L input produces a Dsdes result file, not an A2L file.
                    variableDescriptionType = VariableDescriptionType.Dsdes;
                }
                else
                {
                    // An unsupported type returns early and the writer and file fields are not
                    // cleared, so the same writer is reused on a later call.
                    new VariableDescriptionExportUnsupportedMessage(System.IO.Path.GetExtension(this.currentVariableDescriptionFile.Name)).Submit();
                    return;
                }

                // create result filename
                IVariableDescriptionFileDescriptor resultFile = new VariableDescriptionFileDescriptor(variableDescriptionType, this.VpuBuilder.Name, Owner.WorkingDirectory.FullPath);

                bool serviceAvailable = this.Owner.MetaDataHandler.RealtimeTestingServiceAvailable;
                // A Dsdes export runs only when the realtime testing service is available. CSV is
                // always exported. If creation fails, nothing is reported to the meta data
                // handler.
                if (VariableDescriptionType.Dsdes != variableDescriptionType || serviceAvailable)
                {
                    if (false == this.CreateVariableDescription(resultFile))
                    {
                        this.currentVariableDescriptionWriter = null;
                        this.currentVariableDescriptionFile = null;
                        return;
                    }
                }

                if (variableDescriptionType == VariableDescriptionType.Csv)
                {
                    this.Owner.MetaDataHandler.UpdateVariableDescriptionInformation(new IVariableDescriptionFileDescriptor[] { resultFile });
                }
                else if (variableDescriptionType == VariableDescriptionType.Dsdes)
                {
                    // For Dsdes the input A2L and the map file are always reported. The generated
                    // file is added only if it was actually produced.
                    ICollection<IVariableDescriptionFileDescriptor> metaData = new List<IVariableDescriptionFileDescriptor>()
                        {
                            this.currentVariableDescriptionFile,
                            new VariableDescriptionFileDescriptor(recentBuildResult.MapFile.FullPath)
                        };

                    if (serviceAvailable && resultFile.Exists)
                    {
                        metaData.Add(resultFile);
                    }

                    this.Owner.MetaDataHandler.UpdateVariableDescriptionInformation(metaData.ToArray());
                }

                // The path is set even when the Dsdes export was skipped, so the file it names may
                // not exist.
                vpuBuildResult.GeneratedVariableDescriptionFile = resultFile.FullPath;

                // Clearing these forces the next build to start from new templates and a new
                // writer.
                this.currentVariableDescriptionWriter = null;
                this.currentVariableDescriptionFile = null;
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
        }

        /// <summary>
        /// Creates the variable description result file.
        /// </summary>
        /// <param name="resultFile">The result file.</param>
        /// <returns><c>true</c> if the result file exists after the export; otherwise, <c>false</c>.</returns>
        private bool CreateVariableDescription(IVariableDescriptionFileDescriptor resultFile)
        {
            this.EnsureComponentReferencePresent();
            this.EnsureVariableDescriptionWriterPresent();
            new VariableDescriptionExportStartedMessage(VpuBuilder.Id, VpuBuilder.Name).Submit();
            // The delegate is stored in a local so the same instance is both added and removed. A
            // new method-group conversion in the finally block would be a different object.
            Func<CustomVariableSection, string> invokeRegisteredCallbacks = this.InvokeRegisteredCallbacks;
            try
            {
                // add callback to gather the user sections
                this.currentVariableDescriptionWriter.AddCustomVariableSection += invokeRegisteredCallbacks;

                // export variable description
                this.currentVariableDescriptionWriter.CreateResult(resultFile.VariableFilesType, resultFile.FullPath);

                // Success is judged by whether the file exists on disk, not by whether
                // CreateResult threw.
                return resultFile.Exists;
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
            }
            finally
            {
                // This check guards against the field being null when the finally block runs.
                if (this.currentVariableDescriptionWriter != null)
                {
                    this.currentVariableDescriptionWriter.AddCustomVariableSection -= invokeRegisteredCallbacks;
                }
            }

            // Reached only after HandleProcessException returns without throwing.
            return false;
        }

        /// <summary>
        /// Ensures that the variable description writer component is present.
        /// </summary>
        private void EnsureVariableDescriptionWriterPresent()
        {
            if (this.currentVariableDescriptionWriter == null)
            {
                try
                {
                    // Uses whatever file is current, which may be null. Creation errors are passed
                    // to HandleProcessException instead of being thrown directly.
                    this.currentVariableDescriptionWriter = ComponentReference.CreateVariableDescriptionWriter(this.currentVariableDescriptionFile, VpuBuilder.TargetPlatform);
                }
                catch (Exception ex)
                {
                    this.HandleProcessException(ex);
                }
            }
        }

        /// <summary>
        /// Executes the registered callback methods that insert user content into the variable description result.
        /// </summary>
        /// <param name="section">The section that is to be exported now.</param>
        /// <returns>The concatenated content returned by the registered callbacks.</returns>
        private string InvokeRegisteredCallbacks(CustomVariableSection section)
        {
            // Returns early without a name lookup when nothing is registered, so the writer gets
            // an empty section.
            if (!this.registeredCallbackFunctions.Any())
            {
                return String.Empty;
            }

            string sectionName = Enum.GetName(typeof(CustomVariableSection), section);
            try
            {
                StringBuilder buffer = new StringBuilder();
                // Callbacks run in registration order and their results are joined with no
                // separator. If any callback throws, the whole section becomes empty, including
                // output already gathered from earlier callbacks.
                this.registeredCallbackFunctions.ForEach(item => buffer.Append(item.Invoke(sectionName)));
                return buffer.ToString();
            }
            catch (Exception ex)
            {
                this.HandleProcessException(ex);
                return String.Empty;
            }
        }
        #endregion
    }
}
