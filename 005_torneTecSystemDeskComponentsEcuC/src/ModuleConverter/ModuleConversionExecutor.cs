/*
 * Converts the module configuration Source into the module configuration Target by running a
 * conversion script, then reconciles both sides with what the script reported. ExecuteConversion
 * runs the steps in a fixed order: validate the settings, pick or create the target, generate and
 * load the conversion file, close the editor and run the script. While the script runs, two
 * callbacks fill ConvertedContainers and ConvertedParameters. All later steps read that shared
 * state to report unconverted values, reroute references, clean up markers, delete converted
 * source values, mark leftovers and switch the active configuration. Each step raises Begin and
 * End events, some also raise Progress events, and errors are reported through one of three
 * events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Threading;
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter.EventArgs;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.CustomEventArgs;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.Exceptions;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.ModuleConverter;
using torneTec.SystemDesk.Core.Helper;
using torneTec.SystemDesk.Core.Scripting;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.VEcu;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    /// <summary>
    /// Keeps the state of one conversion run: the loaded script, its conversion instance, the
    /// resolved target and what the script reported as converted.
    /// </summary>
    internal class ModuleConversionExecutor
    {
        public ModuleConversion ModuleConversion { get; }
        private IScriptHandling ScriptHandling { get; }
        private PythonScript Script { get; set; }
        private ModuleConversionBase ConversionInstance { get; set; }
        /// <summary>
        /// Maps each source container the script reported to the target container it produced. It
        /// is filled in step 3 and read in steps 5 to 8. Step 7 removes the entries whose source
        /// container it deletes, so step 8 sees only the containers that still hold values.
        /// </summary>
        public IDictionary<IEcucContainerValue, IEcucContainerValue> ConvertedContainers { get; } = new Dictionary<IEcucContainerValue, IEcucContainerValue>();
        /// <summary>
        /// For each source container, holds the definition reference strings the script reported as
        /// converted. Steps 4 and 7 match both the parameter values and the reference values of
        /// that container against this one set.
        /// </summary>
        public IDictionary<IEcucContainerValue, ISet<string>> ConvertedParameters { get; } = new Dictionary<IEcucContainerValue, ISet<string>>();

        /// <summary>
        /// Gid of the special data group that marks a container as partially converted. Step 8
        /// writes it on source containers that survive step 7. Step 6 removes it from target
        /// containers the script produced and deletes other target containers that carry it.
        /// </summary>
        private const string PartiallyConvertedGid = "PARTIALLY_CONVERTED";
        /// <summary>
        /// Gid of a data entry inside the marker group. It records that the whole admin data was
        /// created only to hold the marker, so step 6 deletes the admin data rather than just the
        /// group.
        /// </summary>
        private const string CreatedAdminDataGid = "CREATED_ADMIN_DATA";

        /// <summary>
        /// Denominator and counter for the step 3 percentage. They are reset at the start of each
        /// script run.
        /// </summary>
        private int maxContainerCount;
        private int containerCount;

        public IEcucModuleConfigurationValues Source { get; }
        /// <summary>
        /// Stays unset until step 0 of ExecuteConversion assigns it.
        /// </summary>
        public IEcucModuleConfigurationValues Target { get; private set; }

        #region Events

        /// <summary>
        /// Begin and End events bracket each numbered step. Step 1 is raised only when a conversion
        /// file has to be generated. Step 4 End carries the lists of unconverted definitions.
        /// </summary>
        public event EventHandler Step0_PrepareTarget_Begin;
        public event EventHandler Step0_End;
        public event EventHandler Step1_GenerateConversionFile_Begin;
        public event EventHandler Step1_End;
        public event EventHandler Step2_LoadConversionFile_Begin;
        public event EventHandler Step2_End;
        public event EventHandler<SingleValueEventArgs<string>> Step3_ExecuteConversionFile_Begin;
        public event EventHandler<PercentageProgressEventArgs> Step3_Progress;
        public event EventHandler Step3_End;
        public event EventHandler Step4_DetermineNotConvertedValues_Begin;
        public event EventHandler<CurrentItemTotalItemsProgressEventArgs> Step4_Progress;
        public event EventHandler<NotConvertedValuesEventArgs> Step4_End;
        public event EventHandler Step5_RerouteReferences_Begin;
        public event EventHandler<CurrentItemTotalItemsProgressEventArgs> Step5_Progress;
        public event EventHandler Step5_End;
        public event EventHandler Step6_RemoveObsoleteValuesFromTarget_Begin;
        public event EventHandler<CurrentItemTotalItemsProgressEventArgs> Step6_Progress;
        public event EventHandler Step6_End;
        public event EventHandler Step7_RemoveConvertedValuesFromSource_Begin;
        public event EventHandler<CurrentItemTotalItemsTextProgressEventArgs> Step7_Progress;
        public event EventHandler Step7_End;
        public event EventHandler Step8_RememberPartiallyConvertedValues_Begin;
        public event EventHandler Step8_End;
        public event EventHandler Step9_SwitchActiveModuleConfiguration_Begin;
        public event EventHandler Step9_End;

        /// <summary>
        /// Raised only after every step, including the optional source deletion, has completed.
        /// </summary>
        public event EventHandler FinishedSuccessfully;
        public event EventHandler<ExceptionEventArgs<System.Exception>> UnexpectedErrorOccurred;
        public event EventHandler<ExceptionEventArgs<ScriptErrorException>> ScriptErrorOccurred;
        public event EventHandler<ExceptionEventArgs<InputErrorException>> UserInputErrorOccurred;
        #endregion

        /// <summary>
        /// Source is fixed from moduleConversion at construction, while Target is only resolved
        /// during ExecuteConversion.
        /// </summary>
        public ModuleConversionExecutor(ModuleConversion moduleConversion, IScriptHandling scriptHandling)
        {
            this.ModuleConversion = moduleConversion;
            this.Source = moduleConversion.Source;
            this.ScriptHandling = scriptHandling;
        }

        /// <summary>
        /// Returns Target when all steps succeed. It returns null when an exception is caught and
        /// ThrowOnConvertError is off; otherwise the exception is rethrown after its event is
        /// raised.
        /// </summary>
        public IEcucModuleConfigurationValues ExecuteConversion()
        {
            // Collects the packages and the module configuration created for a new target. The
            // finally block deletes them unless the list was cleared first.
            var createdElements = new List<IBaseElement>();
            
            try
            {
                this.PerformPreChecks();
                this.GetOrCreateTargetModuleConfiguration(createdElements);
                this.CreateConversionFileIfNotExists();
                this.LoadConversionFileInstance();
            
                // The editor for Source is closed before the script and the later steps change the
                // source values.
                this.CloseEditor();

                // A false result is turned into a plain exception below. The general catch handles
                // it, so UnexpectedErrorOccurred fires and the created target elements are
                // deleted.
                var success = this.ExecuteConversionFile().Success;
                if (success)
                {
                    // Once the script has succeeded, the new target is kept even if a later step
                    // throws.
                    createdElements.Clear();
                    // The order matters. References are rerouted while the source containers still
                    // exist, because step 7 deletes them. Step 8 runs after step 7 so that it
                    // marks only the containers left in ConvertedContainers.
                    this.DetermineNotConvertedValues();
                    this.RerouteReferences();
                    this.ProcessPartiallyConvertedMarkerOnTarget();
                    this.RemoveConvertedValues();
                    this.ProcessPartiallyConvertedMarkerOnSource();
                    this.SwitchActiveConfiguration();

                    // The source is deleted only after step 9 has moved the references, the
                    // inactive configurations and the module description to Target.
                    if (!this.ModuleConversion.KeepSource)
                    {
                        this.DeleteSource();
                    }
                }
                else
                {
                    throw new System.Exception(ModuleConverterResources.Error_ScriptReturnedFalse);
                }

                this.FinishedSuccessfully?.Invoke(this, EventArgs.Empty);

                return this.Target;
            }
            catch (InputErrorException ex)
            {
                // Each catch raises its own event. Without ThrowOnConvertError, control falls
                // through to return null after the finally block.
                this.UserInputErrorOccurred?.Invoke(this, new ExceptionEventArgs<InputErrorException>(ex));
                if (this.ModuleConversion.ThrowOnConvertError)
                { throw; }
            }
            catch (ScriptErrorException ex)
            {
                this.ScriptErrorOccurred?.Invoke(this, new ExceptionEventArgs<ScriptErrorException>(ex));
                if (this.ModuleConversion.ThrowOnConvertError)
                { throw; }
            }
            catch (System.Exception ex)
            {
                // Also catches the exception thrown for a false script result, as well as any
                // failure in the later steps.
                this.UnexpectedErrorOccurred?.Invoke(this, new ExceptionEventArgs<System.Exception>(ex));
                if (this.ModuleConversion.ThrowOnConvertError)
                { throw; }
            }
            finally
            {
                // Runs on every exit path. After a successful script the list is empty, so nothing
                // is deleted.
                foreach (var element in createdElements)
                {
                    element.Delete();
                }
            }
            return null;
        }

        private void PerformPreChecks()
        {
            this.ModuleConversion.CheckSettings();
        }


        /// <summary>
        /// Step 0. An ExistingTarget supplies its configuration directly, and a NewTarget is built
        /// in the project. Any other kind of target leaves Target null.
        /// </summary>
        private void GetOrCreateTargetModuleConfiguration(List<IBaseElement> createdElements)
        {
            Step0_PrepareTarget_Begin?.Invoke(this, EventArgs.Empty);
            IEcucModuleConfigurationValues targetModuleConfiguration = null;
            var existingTarget = this.ModuleConversion.Target as ExistingTarget;
            var newTarget = this.ModuleConversion.Target as NewTarget;
            if (existingTarget != null)
            {
                targetModuleConfiguration = existingTarget.ModuleConfiguration;
            }
            else if (newTarget != null)
            {
                targetModuleConfiguration = this.CreateNewTargetModuleConfiguration(createdElements, newTarget);
            }
            this.Target = targetModuleConfiguration;
            Step0_End?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds a new module configuration at the AUTOSAR path of the NewTarget. Every segment
        /// except the last names a package, which is reused if present or created. The last segment
        /// is the configuration's short name. Example: "/A/B/Cfg" gives parts [A, B, Cfg]. The loop
        /// finds or creates A at the root, then B inside A, and Cfg is created in B.
        /// </summary>
        private IEcucModuleConfigurationValues CreateNewTargetModuleConfiguration(List<IBaseElement> createdElements, NewTarget newTarget)
        {
            IEcucModuleConfigurationValues targetModuleConfiguration;
            var targetPath = newTarget.AutosarPath;
            // The pattern needs at least two segments. Each segment starts with a letter followed
            // by up to 127 letters, digits or underscores, so the loop below always leaves package
            // non-null.
            var pathCheckResult = targetPath.StringConfirmsPattern(@"^(/[a-zA-Z][a-zA-Z0-9_]{0,127}/[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*)$");
            // The check result converts to false on mismatch and carries the exception whose
            // message goes into the input error.
            if (!pathCheckResult)
            { throw new InputErrorException(string.Format(ModuleConverterResources.Error_PathForNewModuleConfigIsInvalid, pathCheckResult.Exception.Message)); }
            var parts = targetPath.Split(new[] { "/" }, System.StringSplitOptions.RemoveEmptyEntries);
            var packages = this.ModuleConversion.Source.RootAutosar.ArPackages;
            IARPackage package = null;
            for (var i = 0; i < parts.Length - 1; i++)
            {
                var i1 = i;
                package = packages.FirstOrDefault(p => p.ShortName.Value == parts[i1]);
                if (package == null)
                {
                    package = packages.AddNew();
                    // Only newly added packages are recorded for rollback; packages found by name
                    // are left untouched on failure.
                    createdElements.Add(package);
                    package.ShortName.Set(parts[i1]);
                }
                packages = package.ArPackages;
            }
            targetModuleConfiguration = package.Elements.AddNewEcucModuleConfigurationValues(true);
            createdElements.Add(targetModuleConfiguration);
            targetModuleConfiguration.ShortName.Set(parts[parts.Length - 1]);
            // When Fqmd is null, null is passed to TrySet.
            targetModuleConfiguration.EcucDefEdition.TrySet(newTarget.Fqmd?.Revision);

            // A resolved definition object is set and force-resolved. Without one, the definition
            // file name and a reference path of destination type ECUC-MODULE-DEF are stored
            // instead.
            if (newTarget.Definition != null)
            {
                _ = targetModuleConfiguration.DefinitionRef.Set(newTarget.Definition);
                _ = targetModuleConfiguration.DefinitionRef.ForceResolve();
            }
            else
            {
                _ = targetModuleConfiguration.DefinitionFilename.Set(newTarget.DefinitionFile);
                _ = targetModuleConfiguration.DefinitionRef.Set(newTarget.DefinitionRef, "ECUC-MODULE-DEF");
            }
            
            string effectiveModuleDefRefPath;
            // The module definition handle is disposed right after the refined module definition
            // path has been read from it.
            using (var moduldeDefinition = AutosarSerializerComponentAccess.AutosarSerializer.GetModuleDefinition(targetModuleConfiguration))
            {
                effectiveModuleDefRefPath = moduldeDefinition.Element.RefinedModuleDefRef.AUTOSARReference.OriginalAUTOSARPath;
            }
            _ = targetModuleConfiguration.RefinedModuleDefinition.TrySet(effectiveModuleDefRefPath);

            // The case-insensitive set merges the suggested manifests and the explicitly listed
            // ones, so a path differing only in case is imported once.
            var buildActionManifestPathsToAdd = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
            if (newTarget.UseBuildActionManifestFilesFromModuleDefinition)
            {
                foreach (var manifestPath in BswPluginManagerComponentAccess.BswPluginManager.GetSuggestedBuildActionManifestFiles(targetModuleConfiguration))
                {
                    buildActionManifestPathsToAdd.Add(manifestPath);
                }
            }

            foreach (var manifestPath in newTarget.BuildActionManifestFiles)
            {
                buildActionManifestPathsToAdd.Add(manifestPath);
            }
            BswPluginManagerComponentAccess.BswPluginManager.ImportAndLinkBuildActionManifests(targetModuleConfiguration, buildActionManifestPathsToAdd);
            return targetModuleConfiguration;
        }

        private void CreateConversionFileIfNotExists()
        {
            // Null, empty or whitespace-only file names cause a new conversion file to be
            // generated, and only then are the step 1 events raised.
            if (string.IsNullOrWhiteSpace(this.ModuleConversion.ConversionFile))
            {
                this.Step1_GenerateConversionFile_Begin?.Invoke(this, EventArgs.Empty);
                this.ModuleConversion.GenerateNewConversionFile();
                this.Step1_End?.Invoke(this, EventArgs.Empty);
            }
        }
        
        private void LoadConversionFileInstance()
        {
            this.Step2_LoadConversionFile_Begin?.Invoke(this, EventArgs.Empty);
            // The script is loaded first, and the conversion instance is then obtained from it.
            // Both are kept for step 3.
            this.Script = this.ScriptHandling.LoadConversionFile(this.ModuleConversion.ConversionFile);
            this.ConversionInstance = this.ScriptHandling.GetConversionInstance(this.Script, this.ModuleConversion.ConversionFile);
            Thread.Yield();
            this.Step2_End?.Invoke(this, EventArgs.Empty);
        }

        private void CloseEditor()
        {
            // The null-conditional call skips closing when no editor component is available.
            ModuleConfigurationEditorComponentAccess.ModuleConfigurationEditor?.CloseEditor(this.ModuleConversion.Source);
        }
        
        private ModuleConversionResult ExecuteConversionFile()
        {
            this.Step3_ExecuteConversionFile_Begin?.Invoke(this,new SingleValueEventArgs<string>(this.ModuleConversion.ConversionFile));
            // Counts every container in the Source subtree as the progress denominator. Example:
            // with 40 containers, the 10th container callback reports 0.25.
            this.maxContainerCount = Source.GetTypeFromSubtree<IEcucContainerValue>().Count();
            this.containerCount = 0;

            // Emptied so that only this run's script reports drive the later steps.
            this.ConvertedContainers.Clear();
            this.ConvertedParameters.Clear();

            ITargetResolveMonitor referenceMonitor = null;
            try {
                // When the instance asks for it, target resolution in the project is delayed until
                // the monitor is disposed in the finally block.
                if (ConversionInstance.SuspendReferenceResolving) {
                    referenceMonitor = Source.GetProject().DelayTargetResolve();
                }
                // The handlers are attached just before the run and detached in the finally block,
                // so the instance keeps no link to this executor afterwards.
                this.ConversionInstance.ConvertedContainerCalled += this.ConversionInstanceOnConvertedContainerCalled;
                this.ConversionInstance.ConvertedParameterCalled += this.ConversionInstanceOnConvertedParameterCalled;

                var moduleConversionInput = new ModuleConversionInput(this.Source, this.Target);
                return this.ScriptHandling.RunConversionInstance(this.Script, this.ConversionInstance, moduleConversionInput);
            }

            finally
            {
                if (referenceMonitor != null) {
                    referenceMonitor.Dispose();
                }
                this.ConversionInstance.ConvertedContainerCalled -= this.ConversionInstanceOnConvertedContainerCalled;
                this.ConversionInstance.ConvertedParameterCalled -= this.ConversionInstanceOnConvertedParameterCalled;
                // Step3_End is raised even when the script throws.
                this.Step3_End?.Invoke(this, EventArgs.Empty);
            }
        }

        #region STEP 3
        /// <summary>
        /// Called by the script for each converted parameter or reference. The automation wrapper
        /// is unwrapped to its entity, and the definition reference is added to that container's
        /// set. Repeated reports of the same definition collapse in the HashSet.
        /// </summary>
        private void ConversionInstanceOnConvertedParameterCalled(object sender, ConvertedParameterCalledEventArgs eventArgs)
        {
            if (eventArgs.SourceContainer == null)
            {
                throw new System.ArgumentNullException("source");
            }

            var sourceContainer = (IEcucContainerValue)((IAutomationBaseInternal)eventArgs.SourceContainer).Entity;
            var parameterDefRef = eventArgs.ParameterDefinitionRef;
            if (this.ConvertedParameters.TryGetValue(sourceContainer, out var parameterDefRefs))
            {
                _ = parameterDefRefs.Add(parameterDefRef);
            }
            else
            {
                parameterDefRefs = new HashSet<string>
                {
                    parameterDefRef
                };
                this.ConvertedParameters.Add(sourceContainer, parameterDefRefs);
            }
        }

        /// <summary>
        /// Called by the script once per converted container. A second call for the same source
        /// container throws, so each source maps to exactly one target. Each accepted call advances
        /// the step 3 percentage.
        /// </summary>
        private void ConversionInstanceOnConvertedContainerCalled(object sender, ConvertedContainerCalledEventArgs eventArgs)
        {
            if (eventArgs.SourceContainer == null)
            {
                throw new System.ArgumentNullException("source");
            }
            if (eventArgs.TargetContainer == null)
            {
                throw new System.ArgumentNullException("target");
            }
            var sourceContainer = (IEcucContainerValue)((IAutomationBaseInternal)eventArgs.SourceContainer).Entity;
            var targetContainer = (IEcucContainerValue)((IAutomationBaseInternal)eventArgs.TargetContainer).Entity;
            if (this.ConvertedContainers.ContainsKey(sourceContainer))
            {
                throw new System.Exception("ConvertedContainer was already called for source container " +
                    sourceContainer.AUTOSARPathName + ".");
            }
            this.ConvertedContainers.Add(sourceContainer, targetContainer);
            this.containerCount++;
            this.Step3_Progress?.Invoke(this, new PercentageProgressEventArgs((double)this.containerCount / this.maxContainerCount));
        }
        #endregion


        /// <summary>
        /// Step 4 only reports and changes nothing. Results are collected as definition references,
        /// so many unconverted instances of one definition appear once in each list.
        /// </summary>
        private void DetermineNotConvertedValues()
        {
            //Step4: compare current source with convertedContainers / parameters to determine not converted ones
            this.Step4_DetermineNotConvertedValues_Begin?.Invoke(this, EventArgs.Empty);
            var notConvertedContainers = new HashSet<string>();
            var notConvertedParameters = new HashSet<string>();
            var notConvertedReferences = new HashSet<string>();
            var sourceContainers = this.Source.GetTypeFromSubtree<IEcucContainerValue>().ToList();
            var progress = 0;
            foreach (var sourceContainer in sourceContainers)
            {
                if (!this.ConvertedContainers.ContainsKey(sourceContainer))
                {
                    _ = notConvertedContainers.Add(sourceContainer.DefinitionReference());
                }

                if (!this.ConvertedParameters.TryGetValue(sourceContainer, out var parameters))
                {
                    // A container with no parameter reports gets an empty set, so all of its
                    // parameter and reference values count as unconverted.
                    parameters = new EmptySet<string>();
                }

                foreach (var parameterValue in sourceContainer.ParameterValues.Select(pv => pv.DefinitionReference()))
                {
                    if (!parameters.Contains(parameterValue))
                    {
                        _ = notConvertedParameters.Add(parameterValue);
                    }
                }
                // References are checked against the same per-container set as parameters, since
                // the script reports both through ConvertedParameterCalled.
                foreach (var referenceValue in sourceContainer.ReferenceValues.Select(rv => rv.DefinitionReference()))
                {
                    if (!parameters.Contains(referenceValue))
                    {
                        _ = notConvertedReferences.Add(referenceValue);
                    }
                }
                progress++;
                this.Step4_Progress?.Invoke(this, new CurrentItemTotalItemsProgressEventArgs(progress, sourceContainers.Count));
            }

            this.Step4_End?.Invoke(this, new NotConvertedValuesEventArgs(notConvertedContainers.ToList(), notConvertedParameters.ToList(), notConvertedReferences.ToList()));
        }

        #region Step 5: References and ContainerReferences that point to the old container value nodes shall be rerouted to the new ones

        private void RerouteReferences()
        {
            this.Step5_RerouteReferences_Begin?.Invoke(this, EventArgs.Empty);
            // The total includes one extra unit for the module-level reroute at the end, which
            // raises no Progress event of its own.
            var count = this.ConvertedContainers.Count + 1;
            var progress = 0;
            foreach (var convertedContainerPair in this.ConvertedContainers)
            {
                var sourceContainer = convertedContainerPair.Key;
                var targetContainer = convertedContainerPair.Value;

                this.RerouteReferences(sourceContainer, targetContainer);
                progress++;
                this.Step5_Progress?.Invoke(this, new CurrentItemTotalItemsProgressEventArgs(progress, count));
            }

            // References that point to the source module configuration itself are moved to Target.
            this.RerouteReferences(this.Source, this.Target);
            this.Step5_End?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only ECUC reference values whose ValueRef points exactly at source are redirected; other
        /// referring entities are left as they are. The referrers are copied to a list first, so
        /// the loop runs over a fixed snapshot while ValueRef values change.
        /// </summary>
        private void RerouteReferences(IIdentifiable source, IIdentifiable target)
        {
            var referringReferences = source.ReferringEntities.ToList();
            foreach (var referringReference in referringReferences)
            {
                if (referringReference is IEcucReferenceValue referringEcucReference
                    && referringEcucReference.ValueRef.Value == source)
                {
                    _ = referringEcucReference.ValueRef.Set((IValueRef)target);
                }
            }
        }
        #endregion

        /// <summary>
        /// Step 6, run with target resolution delayed. Target containers the script produced lose
        /// their partial-conversion marker. Every other target container that still carries the
        /// marker is deleted. Progress counts only the non-produced containers, while the total is
        /// all target containers.
        /// </summary>
        private void ProcessPartiallyConvertedMarkerOnTarget()
        {
            this.Step6_RemoveObsoleteValuesFromTarget_Begin?.Invoke(this, EventArgs.Empty);
            using (this.Target.GetProject().DelayTargetResolve())
            {
                var createdNodes = new HashSet<IEcucContainerValue>();
                foreach (var convertedContainer in this.ConvertedContainers.Values)
                {
                    _ = createdNodes.Add(convertedContainer);
                    var adminData = convertedContainer.AdminData.Value;
                    // When a container has no admin data, sdg stays null and the container is
                    // skipped.
                    var sdg = adminData?.Sdgs.FirstOrDefault(sdg => sdg.Gid.Value == PartiallyConvertedGid);
                    if (sdg != null)
                    {
                        // The created-admin-data flag is read before the group is deleted. When
                        // the flag is present, the admin data existed only for the marker and is
                        // removed as a whole.
                        var deleteAdminData = sdg.SdgContents.Value != null &&
                                              sdg.SdgContents.Value.Sd.Any(sd =>
                                                  sd.Gid.Value == CreatedAdminDataGid);
                        sdg.Delete();
                        if (deleteAdminData)
                        {
                            adminData.Delete();
                        }
                    }
                }

                // Snapshot of all target containers taken after the markers were removed from
                // produced containers, so only older marked containers match below.
                var sourceContainers = this.Target.GetTypeFromSubtree<IEcucContainerValue>().ToList();
                var progress = 0;
                foreach (var sourceContainer in sourceContainers)
                {
                    if (!createdNodes.Contains(sourceContainer))
                    {
                        var adminData = sourceContainer.AdminData.Value;
                        if (adminData != null && adminData.Sdgs.Any(sdg => sdg.Gid.Value == PartiallyConvertedGid))
                        {
                            sourceContainer.Delete();
                        }

                        progress++;
                        this.Step6_Progress?.Invoke(this, new CurrentItemTotalItemsProgressEventArgs(progress, sourceContainers.Count));
                    }
                }
            }
            this.Step6_End?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Step 7, run with resolution delayed and the properties view cleared. First it deletes
        /// every parameter and reference value whose definition was reported as converted. Then it
        /// deletes converted source containers that have become empty, repeating until a pass
        /// deletes nothing.
        /// </summary>
        private void RemoveConvertedValues()
        {
            this.Step7_RemoveConvertedValuesFromSource_Begin?.Invoke(this, EventArgs.Empty);
            using (this.Source.GetProject().DelayTargetResolve())
            {
                using (ProjectManagerComponentAccess.ProjectManager.PropertiesView.ClearPropertiesViewTemporarily())
                {
                    var totalProgress = this.ConvertedParameters.Count + this.ConvertedContainers.Count;
                    var progress = 0;
                    // Values are gathered first and deleted afterwards, so the value collections
                    // are not changed while they are being enumerated. The list is reused for each
                    // container.
                    var deleteList = new List<IBaseElement>();
                    foreach (var convertedNodes in this.ConvertedParameters)
                    {
                        foreach (var valueNode in convertedNodes.Key.ParameterValues)
                        {
                            if (convertedNodes.Value.Contains(valueNode.DefinitionReference()))
                            {
                                deleteList.Add(valueNode);
                            }
                        }
                        foreach (var valueNode in convertedNodes.Key.ReferenceValues)
                        {
                            if (convertedNodes.Value.Contains(valueNode.DefinitionReference()))
                            {
                                deleteList.Add(valueNode);
                            }
                        }
                        foreach (var deleteElement in deleteList)
                        {
                            deleteElement.Delete();
                        }
                        deleteList.Clear();
                        progress++;
                        this.Step7_Progress?.Invoke(this, new CurrentItemTotalItemsTextProgressEventArgs(progress, totalProgress, $"Parameters and references: {progress} / {this.ConvertedParameters.Count}"));
                    }

                    var deleteLoop = true;
                    // The initial container count is kept so that the number deleted so far equals
                    // containerCount minus the current dictionary size.
                    var containerCount = this.ConvertedContainers.Count;
                    var containerDeleteList = new List<IEcucContainerValue>();
                    // Each pass deletes containers with no parameters, references or
                    // subcontainers. A parent becomes empty only after its children are gone.
                    // Example: P holds only C, both converted, and C has lost all its values. Pass
                    // 1 deletes C, pass 2 deletes P, and pass 3 finds nothing and ends the loop.
                    while (deleteLoop)
                    {
                        deleteLoop = false;
                        foreach (var convertedContainerPair in this.ConvertedContainers)
                        {
                            // Containers that keep unconverted values stay in ConvertedContainers,
                            // which is how step 8 finds the partially converted ones.
                            if (convertedContainerPair.Key.ParameterValues.Count == 0 && convertedContainerPair.Key.ReferenceValues.Count == 0 && convertedContainerPair.Key.SubContainers.Count == 0)
                            {
                                containerDeleteList.Add(convertedContainerPair.Key);
                            }
                        }
                        // Deletion happens in a separate loop because ConvertedContainers cannot
                        // be changed while it is being enumerated above.
                        foreach (var deleteContainer in containerDeleteList)
                        {
                            this.ConvertedContainers.Remove(deleteContainer);
                            deleteContainer.Delete();
                            deleteLoop = true;
                            // Example: 3 parameter entries and 5 containers give a total of 8.
                            // After 2 containers are deleted, progress is 3 + 5 − 3 = 5 and the
                            // text reads 2 / 5.
                            this.Step7_Progress?.Invoke(this, new CurrentItemTotalItemsTextProgressEventArgs(progress + containerCount - this.ConvertedContainers.Count, totalProgress, $"Containers: {containerCount - this.ConvertedContainers.Count} / {containerCount}"));
                        }
                        containerDeleteList.Clear();
                    }
                }
            }
            this.Step7_End?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Step 8 marks every converted source container still present after step 7 with the
        /// partial-conversion group. Admin data is created when missing and flagged with the
        /// created-admin-data entry, so step 6 can later remove all of it.
        /// </summary>
        private void ProcessPartiallyConvertedMarkerOnSource()
        {
            this.Step8_RememberPartiallyConvertedValues_Begin?.Invoke(this, EventArgs.Empty);
            using (this.Source.GetProject().DelayTargetResolve())
            {
                foreach (var converted in this.ConvertedContainers.Keys)
                {
                    var adminDataCreated = false;
                    var adminData = converted.AdminData.Value;
                    if (adminData == null)
                    {
                        adminDataCreated = true;
                        adminData = converted.AdminData.SetNew(true);
                    }
                    var sdg = adminData.Sdgs.FirstOrDefault(sdg => sdg.Gid.Value == PartiallyConvertedGid);
                    if (sdg == null)
                    {
                        sdg = adminData.Sdgs.AddNew();
                        _ = sdg.Gid.Set(PartiallyConvertedGid);
                    }

                    if (adminDataCreated)
                    {
                        _ = sdg.SdgContents.SetNew().Sd.AddNew().Gid.Set(CreatedAdminDataGid);
                    }
                    else
                    {
                        // For admin data that already existed, the group contents are cleared so
                        // no stale created-admin-data flag remains.
                        _ = sdg.SdgContents.Clear();
                    }
                }
            }
            this.Step8_End?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Step 9 makes Target the active configuration. Target is first removed from Source's
        /// inactive list in case it was there. Source's other inactive configurations and Source
        /// itself then move under Target. Finally the ECU configuration or the VEcu is pointed at
        /// Target.
        /// </summary>
        private void SwitchActiveConfiguration()
        {
            this.Step9_SwitchActiveModuleConfiguration_Begin?.Invoke(this, EventArgs.Empty);
            this.SetPreferredName();
            _ = Source.InactiveModuleConfigurations.Remove(Target);
            //move all inactive module configurations from source to active one
            foreach (var moduleConfigurationValues in Source.InactiveModuleConfigurations.ToList())
            {
                _ = Source.InactiveModuleConfigurations.Remove(moduleConfigurationValues);
                _ = Target.InactiveModuleConfigurations.Add(moduleConfigurationValues);
            }
            _ = Target.InactiveModuleConfigurations.Add(Source);
            //remove source from ECU configuration if needed
            if (Source.RootAutosar is DomainModel.EntityFoundation.Core.IEcuConfiguration ecuConfiguration)
            {
                var ecucValueCollection = ecuConfiguration.EcucValueCollectionRef.Value;
                // The collection is copied to a list because entries referencing Source are
                // deleted inside the loop. A single new entry referencing Target is then added.
                foreach (var ecucValues in ecucValueCollection.EcucValues.ToList())
                {
                    if (ecucValues.EcucModuleConfigurationValuesRef.Value == Source)
                    {
                        ecucValues.Delete();
                    }
                }
                _ = ecucValueCollection.EcucValues.AddNew().EcucModuleConfigurationValuesRef.Set(Target);
                // Locate is called only for interactive use.
                if (!this.ModuleConversion.AutomatedUsage)
                {
                    EcuConfigurationManagerComponent.EcuCViewPart.Locate(Target);
                }
            }
            else if (Source.RootAutosar is IVEcu vEcu)
            {
                var moduleConfigFile = vEcu.VEcuImplementation.Value.GetModuleConfigurationFile(Source);
                moduleConfigFile?.ModuleConfig.Set(Target);
            }

            // The module description reference is moved from Source to Target, leaving Source
            // without one.
            if (Source.ModuleDescriptionRef.Value != null)
            {
                //ModuleConfigurationEditor needs a valid BswImplementation while accessing, should not happen later though due to proper Module-Conversion
                Target.ModuleDescriptionRef.Set(Source.ModuleDescriptionRef.Value);
                Source.ModuleDescriptionRef.Clear();
            }
            this.Step9_End?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Swaps names between the two configurations. Example: Source is named "Mod" and Target is
        /// "inactive_X" with no preferred name. Source stores "Mod" as its preferred name and is
        /// renamed to "pending_inactive_Mod". Target becomes "X" via the helper, and Source ends as
        /// "inactive_Mod" via the helper.
        /// </summary>
        private void SetPreferredName()
        {
            var sourceName = Source.ShortName.Value;
            // The PREFERRED_NAME group on Source is the entry the Target branch below reads when a
            // configuration carrying it becomes Target.
            var sourceAdminData = Source.AdminData.Value ?? Source.AdminData.SetNew();
            var sourcePreferredName = sourceAdminData.Sdgs.FirstOrDefault(sdg => sdg.Gid.Value == "PREFERRED_NAME") ??
                                      sourceAdminData.Sdgs.AddNew();
            sourcePreferredName.Gid.Set("PREFERRED_NAME");
            // SetNew replaces the group contents with a single data entry holding the current
            // short name.
            _ = sourcePreferredName.SdgContents.SetNew().Sd.AddNew().Value.Set(sourceName);
            //we have to name it, so that name duplication avoided
            var sourcePending = "pending_inactive_" + sourceName;
            _ = Source.ShortName.TrySet(ElementNameHelper.CreateNewDefaultName(Source.Owner, sourcePending, sourcePending));
            string preferredName = null;
            var targetAdminData = Target.AdminData.Value;
            if (targetAdminData != null)
            {
                var preferredSDgG = targetAdminData.Sdgs.FirstOrDefault(sdg => sdg.Gid.Value == "PREFERRED_NAME");
                if (preferredSDgG != null)
                {
                    // Only the first data entry of the group is read, and the group is deleted
                    // only when that entry exists.
                    var preferredSD = preferredSDgG.SdgContents.Value?.Sd.FirstOrDefault();
                    if (preferredSD != null)
                    {
                        preferredName = preferredSD.Value.Value;
                        preferredSDgG.Delete();//no further use of admin data there
                    }
                }
            }
            if (preferredName != null)
            {
                _ = Target.ShortName.TrySet(preferredName);
            }
            else
            {
                // Replace removes every occurrence of "inactive_", not just a prefix. For example,
                // "pending_inactive_A" becomes "pending_A".
                var targetName = Target.ShortName.Value.Replace("inactive_", "");
                if (Target.ShortName.Value != targetName)
                {
                    //target in pending mode, therefore we have to set name for this
                    _ = Target.ShortName.TrySet(ElementNameHelper.CreateNewDefaultName(Target.Owner, targetName, targetName));
                }
            }

            var targetPending = "inactive_" + sourceName;
            _ = Source.ShortName.TrySet(ElementNameHelper.CreateNewDefaultName(Source.Owner, targetPending, targetPending));
        }

        /// <summary>
        /// In automated use, Source is deleted without a confirmation mode. Interactively the user
        /// is prompted, and a warning message is submitted when the deletion call returns false.
        /// </summary>
        private void DeleteSource()
        {
            if(this.ModuleConversion.AutomatedUsage)
            {
                ProjectManagerComponentAccess.ProjectManager.ActiveProject.DeleteElementsForComfortableAccess(
                    new[] { Source });
            }
            else
            {
                if (!ProjectManagerComponentAccess.ProjectManager.ActiveProject.DeleteElementsForComfortableAccess(
                        new[] { Source },
                        DeletionConfirmationMode.Prompt))
                {
                    Messages.EcuConfigurationManagerMessages.ModuleConversionSourceNotDeletedWarningMessage().Submit();
                }
            }
        }
    }
}
