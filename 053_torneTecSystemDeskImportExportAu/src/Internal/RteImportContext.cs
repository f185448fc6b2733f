using System;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using Messages = torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using RteConfigurations = torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using System.Xml;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using Entities = torneTec.SystemDesk.Entities;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Import context class for the RTE import.
    /// Contains the static functionality from the RTE import class because partial
    /// import handling is required for importing Pdx and Aref with the same plug-in.
    /// Also contains the local variables that will be required during the import.
    /// </summary>
    internal class RteImportContext
    {
        /// <summary>
        /// The parent import context of the ecu configuration.
        /// </summary>
        private EcuConfigurationImportContext parent;

        /// <summary>
        /// The datatype to store RTE configurations.
        /// </summary>
        internal struct RteStruct
        {
            /// <summary>
            /// RTE configuration that has been imported.
            /// </summary>
            internal RteConfiguration rteConfiguration;

            /// <summary>
            /// List of mappings which is a member of the RTE configuration.
            /// </summary>
            internal List<MappingStruct> mappingList;
        }

        /// <summary>
        /// The current RTE configuration.
        /// </summary>
        private RteStruct currentRteStruct;

        /// <summary>
        /// Datatype definition to store DataSRPrimitive references.
        /// </summary>
        internal struct DataSRMappingStruct
        {
            /// <summary>
            /// SWC reference in the references to post-process.
            /// </summary>
            internal string swcReference;

            /// <summary>
            /// Data element reference in the references to post-process.
            /// </summary>
            internal string dataElementReference;

            /// <summary>
            /// Com signal reference in the references to post-process.
            /// </summary>
            internal string signalReference;

            /// <summary>
            /// Result node to store the post-processed reference.
            /// </summary>
            internal ArResultNode node;
        }

        /// <summary>
        /// Links to DataSRPrimitive im custom units of the synchronization tool.
        /// The object will be used for a second pass during the import.
        /// </summary>
        private List<DataSRMappingStruct> dataSRPrimitiveToSignal = new List<DataSRMappingStruct>();

        /// <summary>
        /// Links to RunnableMapping im custom units of the synchronization tool.
        /// The object will be used for a second pass during the import.
        /// </summary>
        private List<DelayedReference> runnableMappingToTask = new List<DelayedReference>();

        /// <summary>
        /// Links to RunnableMapping im custom units of the synchronization tool.
        /// The object will be used for a second pass during the import.
        /// </summary>
        private List<DelayedReference> mappingToOsEvent = new List<DelayedReference>();

        /// <summary>
        /// List of imported RTEs.
        /// </summary>
        private List<RteStruct> importedRtes = new List<RteStruct>();

        /// <summary>
        /// Constructor of the RTE import context.
        /// </summary>
        /// <param name="parent">The parent context with all further information.</param>
        internal RteImportContext(EcuConfigurationImportContext parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Performs the second pass of the RTE import.
        /// </summary>
        internal void ProcessSecondPass()
        {
            // This pass fills runnableMappingToTask, so it must run before the task links are
            // resolved. Run later, it would leave nothing to link.
            PostProcessMappings();
            LinkRunnableMappingRefrences();
            LinkToSignalReferences();
        }

        /// <summary>
        /// Links to signal references which are already stored in the result model.
        /// </summary>
        private void LinkToSignalReferences()
        {
            foreach (DataSRMappingStruct delay in dataSRPrimitiveToSignal)
            {
                DataSRPrimitive primitive = delay.node.Entity as DataSRPrimitive;
                ArResultNode owningPackage = delay.node.ParentPackageNode;

                // SearchElement can change owningPackage to the package of the element it found.
                // That package, not the primitive's own package, then records the back reference.
                Entities.EcuConfigurations.ComConfigurations.ComSignal signal = parent.Parent.SearchElement(delay.signalReference, ref owningPackage) as Entities.EcuConfigurations.ComConfigurations.ComSignal;
                if (signal != null)
                {
                    primitive.ComSignal.Update(signal);
                    if (owningPackage != null)
                        owningPackage.AddReferencedBy(delay.node);
                }
                else
                {
                    // An unresolved signal is still stored as a named reference, so the name from
                    // the file is kept in the model alongside the message.
                    primitive.ComSignal.Update(new Entities.EntityFoundation.Core.NamedObjectReference(delay.signalReference));
                    parent.Parent.Parent.Parent.SubmitMessage(new Messages.UnresolvedComSignalReference(delay.signalReference, primitive.Name));
                }

                // now the same for the DataElement
                owningPackage = delay.node.ParentPackageNode;
                Entities.EntityFoundation.TypedElements.EntityValue delement = parent.Parent.SearchValueInProject(delay.swcReference, owningPackage);
                // The data element is looked up inside the found component value, using the last
                // three qualifiers of the data element reference.
                if (delement != null)
                {
                    // get the dataElement
                    Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue dataElement = parent.Parent.SearchInValue(delement, ArConversionContext.GetLastQualifiers(delay.dataElementReference, 3)) as Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue;
                    if (dataElement != null)
                    {
                        ((primitive.Owner as RteConfigurations.DataSRMapping).DataInterfaceElementValue).Update(dataElement);
                    }
                    else
                    {
                        ((primitive.Owner as RteConfigurations.DataSRMapping).DataInterfaceElementValue).Update(new Entities.EntityFoundation.Core.NamedObjectReference(delay.dataElementReference));
                        // As with the signal, the unresolved data element keeps its reference text
                        // as a named reference.
                        parent.Parent.Parent.Parent.SubmitMessage(new Messages.UnresolvedDataSRMappingReference(delay.dataElementReference, primitive.Name));
                    }
                }
                else
                    parent.Parent.Parent.Parent.SubmitMessage(new Messages.UnresolvedDataSRMappingSwReference(delay.swcReference, primitive.Name));

            }
        }

        /// <summary>
        /// Links to the OS task references which are already stored in the result model.
        /// </summary>
        private void LinkRunnableMappingRefrences()
        {
            foreach (DelayedReference delay in runnableMappingToTask)
            {
                RunnableMapping mapping = delay.Node.Entity as RteConfigurations.RunnableMapping;
                // Task references are searched from the root of the result tree, whereas signal
                // and runnable references start at the package of the referring node.
                ArResultNode owningPackage = parent.Parent.ArResults.RootNode;

                OSTask task = parent.Parent.SearchElement(delay.referenceContent, ref owningPackage) as OSTask;
                if (task != null)
                {
                    if (owningPackage != null)
                        owningPackage.AddReferencedBy(delay.Node);

                    mapping.Task.Update(task);
                }
                else
                {
                    // An unresolved task is stored by name and reported as an optional reference.
                    // The message carries the file position and file link so the user can locate
                    // the source element.
                    mapping.Task.Update(new Entities.EntityFoundation.Core.NamedObjectReference(delay.referenceContent));
                    parent.Parent.Parent.Parent.SubmitMessage(new Messages.OptionalReferenceMessage(delay.GetFilePosition(),
                        Core.MessageForwarder.EncodeParameterLinkInfo("url", delay.file),
                        RunnableMapping.GetElementTypeName(typeof(RunnableMapping)),
                        delay.Node.Name,
                        OSTask.GetElementTypeName(typeof(OSTask)),
                        delay.referenceContent)
                    );
                }
            }
        }

        /// <summary>
        /// Creates the RTE configuration from the contents and stores it in the context.
        /// </summary>
        /// <param name="reader">The reader with the current position on "AR-ELEMENT".</param>
        /// <param name="data">The identifiable data of the container.</param>
        /// <param name="ownerPackage">The package that owns the container.</param>
        /// <param name="parentNode">The parent node in the result tree.</param>
        /// <param name="definitionReference">The type reference.</param>
        /// <returns>The node with the resulting entity.</returns>
        internal ArResultNode CreateRteConfig(XmlReader reader, ArBasicsImport.IdentifiableData data, ArPackage ownerPackage, ArResultNode parentNode, string definitionReference)
        {
            currentRteStruct = new RteStruct();
            currentRteStruct.mappingList = new List<MappingStruct>();
            currentRteStruct.rteConfiguration = new Entities.EcuConfigurations.RteConfigurations.RteConfiguration(ArBasicsImport.OrDummy);
            // This sets the non-public field "codeGeneratorOptions" by name through reflection. If
            // that field is renamed, the call fails only at run time.
            currentRteStruct.rteConfiguration.GetType().InvokeMember("codeGeneratorOptions",
                    System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    currentRteStruct.rteConfiguration,
                    new object[] { new RteConfigurations.CodeGeneratorOptions() }
                );
            // RteStruct is a value type, so the list holds a copy. The mappingList inside the copy
            // is the same List object as currentRteStruct.mappingList, so mappings added later
            // through the current struct are still seen by PostProcessMappings.
            importedRtes.Add(currentRteStruct);
            // The node is returned before any mapping is resolved. Mappings are handed to the
            // configuration only in the second pass.
            return parent.ConfigureCreatedModule(reader, data, currentRteStruct.rteConfiguration, parentNode, definitionReference);
        }


        /// <summary>
        /// Method that guarantees that the RteConfiguration, which is created in the actual adjust call, has an owner.
        /// It is only removed in the Translate function of the context, but floats until then.
        /// </summary>
        /// <param name="toAdjust">The entity that has to be processed to some point in the method.</param>
        private void AssureRteOwner(RteConfigurations.RteConfiguration toAdjust)
        {
            // The owner is only set when the import target is an EcuConfiguration. For any other
            // target the configuration keeps whatever owner it had.
            if (parent.Parent.Parent.Parent.ImportTarget is Entities.EcuConfigurations.EcuConfiguration)
                toAdjust.TrySetOwner(parent.Parent.Parent.Parent.ImportTarget as Entities.EcuConfigurations.EcuConfiguration);
        }

        /// <summary>
        /// Determines a protection type, from the value of the current node.
        /// </summary>
        /// <param name="value">Input value that will be tested.</param>
        /// <returns>Result of the determined test.</returns>
        private RteConfigurations.ProtectionType ExtractProtectionType(string value)
        {
            // Matching is case-insensitive. Any value not listed, including an empty string, maps
            // to ProtectionType.None.
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "DISABLEALLINTERRUPTS":
                    return ProtectionType.DisableAllInterrupts;
                case "GENERICUSERDEFINED":
                    return ProtectionType.GenericUserDefined;
                case "RESOURCELOCK":
                    return ProtectionType.ResourceLock;
                case "SCHEDULERLOCK":
                    return ProtectionType.SchedulerLock;
                case "SUSPENDOSINTERRUPTS":
                    return ProtectionType.SuspendOSInterrupts;
                case "SUSPENDALLINTERRUPTS":
                    return ProtectionType.SuspendAllInterrupts;
                default:
                    return ProtectionType.None;
            }
        }



        /// <summary>
        /// Datatype definition to store mappings.
        /// </summary>
        internal class MappingStruct
        {
            /// <summary>
            /// Result node for the mapping.
            /// </summary>
            internal ArResultNode node;

            /// <summary>
            /// References to a task entity in the reference content.
            /// </summary>
            internal DelayedReference osTaskReference;

            /// <summary>
            /// References to a OS event in the reference content.
            /// </summary>
            internal DelayedReference osEventReference;

            /// <summary>
            /// Position in the list of mappings.
            /// </summary>
            internal int posInTask;

            /// <summary>
            /// The mapping the created entity.
            /// </summary>
            internal RteConfigurations.RunnableMapping mapping;

            /// <summary>
            /// The runnable of the mapping.
            /// </summary>
            internal Entities.SoftwareSystems.InternalBehaviour.Runnable runnable;

            /// <summary>
            /// The value of the atomic in the mapping.
            /// </summary>
            internal Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue value;

            /// <summary>
            /// Checks if the mapping has all required references.
            /// Needed for post-processing the references.
            /// </summary>
            /// <returns><c>true</c> if all reference are set, otherwise <c>false</c></returns>
            internal bool CheckMappingConsistency()
            {
                // A mapping needs a runnable, a component value and non-empty task content to take
                // part in post-processing.
                return (runnable != null) && (value != null) && !osTaskReference.IsEmpty();
            }
        }

        /// <summary>
        /// Sort helper class for mappings sorted by task.
        /// </summary>
        /// <seealso cref="System.Collections.Generic.IComparer{T}" />
        class MappingPosComparer : IComparer<MappingStruct>
        {
            /// <summary>
            /// Compares two mappings.
            /// Compares only the position of the mappings in a list.
            /// </summary>
            /// <param name="left">left mapping.</param>
            /// <param name="right">right mapping.</param>
            /// <returns>
            /// less than 0 if the left position is smaller, greater than 1 if it is bigger,
            /// 0 if both positions are equal.
            /// </returns>
            public int Compare(MappingStruct left, MappingStruct right)
            {
                return left.posInTask - right.posInTask;
            }
        }

        /// <summary>
        /// Calculates the order of the two mappings by using the task reference as sort criterion.
        /// </summary>
        /// <param name="left">left mapping.</param>
        /// <param name="right">right mapping.</param>
        /// <returns>
        /// less than 0 if the left task is smaller, greater than 0 if it is bigger,
        /// 0 if both tasks are equal.
        /// </returns>
        private static int MappingTaskComparer(MappingStruct left, MappingStruct right)
        {
            // string.Compare orders a null reference before any non-null string, so mappings
            // without task content come first. The comparison is culture-sensitive.
            return string.Compare(left.osTaskReference.referenceContent, right.osTaskReference.referenceContent);
        }

        /// <summary>
        /// Groups and sorts the mappings tasks.
        /// </summary>
        /// <param name="list">The list to sort.</param>
        private static void GroupAndSortMappings(List<MappingStruct> list)
        {
            // first sort the total mapping by task content
            list.Sort(MappingTaskComparer);

            // now sort by position
            string newTaskRef = null;
            // lastPos marks the start of the current task group inside the list sorted by task.
            int lastPos = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (newTaskRef != null && newTaskRef != list[i].osTaskReference.referenceContent)
                {
                    // now sort the sub-list by position. This is possible because only the static
                    // sort is used. Algorithms like QuickSort with randomized partitions destroy
                    // the result of the previous sort.
                    list.Sort(lastPos, i - lastPos, new MappingPosComparer());
                    // The next group starts at the first index whose task reference differs from
                    // the previous one.
                    lastPos = i;
                }

                newTaskRef = list[i].osTaskReference.referenceContent;
            }

            // the last group ends with the list
            list.Sort(lastPos, list.Count - lastPos, new MappingPosComparer());
        }

        /// <summary>
        /// Clears the rte import context variables
        /// </summary>
        internal void Clear()
        {
            // Clear drops all queued delayed references, so it must not be called between the
            // first pass and ProcessSecondPass.
            dataSRPrimitiveToSignal.Clear();
            runnableMappingToTask.Clear();
            mappingToOsEvent.Clear();
            importedRtes.Clear();
            // After this, CreateRunnableMapping cannot be used until CreateRteConfig sets up a new
            // current configuration.
            currentRteStruct.mappingList = null;
            currentRteStruct.rteConfiguration = null;
        }


        /// <summary>
        /// Creates the data mappings.
        /// </summary>
        /// <param name="data">The data of the element.</param>
        /// <param name="rte">The rte configuration to store the configuration into.</param>
        /// <param name="parentNode">The parent node in the result tree.</param>
        /// <param name="defintionRef">The type reference.</param>
        /// <returns>The node with the resulting entity.</returns>
        internal ArResultNode CreateDataMappings(ArBasicsImport.IdentifiableData data, RteConfigurations.RteConfiguration rte, ArResultNode parentNode, string defintionRef)
        {
            RteConfigurations.DataMappings entity = new RteConfigurations.DataMappings(ArBasicsImport.OrDummy);
            ArResultNode resultNode = parent.ConfigureCreatedContainer(data, parentNode, entity, defintionRef);
            // The new DataMappings replaces any DataMappings already set on the configuration.
            rte.DataMappings = entity;
            return resultNode;
        }

        /// <summary>
        /// Creates the data SR mapping.
        /// </summary>
        /// <param name="data">The data of the element.</param>
        /// <param name="dataMappings">The parent data-mapping class.</param>
        /// <param name="parentNode">The parent node in the result tree.</param>
        /// <param name="definitionRef">The type reference.</param>
        /// <returns>The node with the resulting entity.</returns>
        internal ArResultNode CreateDataSrMapping(ArBasicsImport.IdentifiableData data, RteConfigurations.DataMappings dataMappings, ArResultNode parentNode, string definitionRef)
        {
            RteConfigurations.DataSRMapping entity = new RteConfigurations.DataSRMapping(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(entity);
            ArResultNode resultNode = parent.ConfigureCreatedContainer(data, parentNode, entity, definitionRef);
            (dataMappings.DataSRMappings as Entities.EntityFoundation.Collections.IEntityList).AddWithoutTests(entity);
            return resultNode;
        }

        /// <summary>
        /// Creates the data SR primitive.
        /// </summary>
        /// <param name="data">The data of the element.</param>
        /// <param name="entity">The parent data-mapping class.</param>
        /// <param name="parentNode">The parent node in the result tree.</param>
        /// <param name="definitionRef">The type reference.</param>
        /// <returns>The node with the resulting entity.</returns>
        internal ArResultNode CreateDataSrPrimitive(ArBasicsImport.IdentifiableData data, RteConfigurations.DataSRMapping entity, ArResultNode parentNode, string definitionRef)
        {
            RteConfigurations.DataSRPrimitive primitive = new RteConfigurations.DataSRPrimitive(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(primitive);
            ArResultNode resultNode = parent.ConfigureCreatedContainer(data, parentNode, primitive, definitionRef);
            // A configuration has a single kind mapping, and a later primitive replaces an earlier
            // one.
            entity.DataSRKindMapping = primitive;
            return resultNode;
        }

        /// <summary>
        /// Adds a reference to a DataSRPrimitive of type Com Signal for post-processing. Note that trivial references
        /// (e. g. no signal reference or a null argument) will be silently ignored.
        /// </summary>
        /// <param name="reference">The signal reference in the AUTOSAR document.</param>
        /// <param name="result">The result node of the primitive.</param>
        /// <param name="swcReference">The SWC reference in the AUTOSAR document.</param>
        /// <param name="dataElementReference">The data element reference in the AUTOSAR document.</param>
        internal void AddDataSRPrimitiveSignalRef(DelayedReference reference, ArResultNode result, DelayedContextReference swcReference, DelayedContextReference dataElementReference)
        {
            // Any missing argument makes the call a no-op, so no delayed entry and no message are
            // produced for it.
            if ((swcReference == null) || (dataElementReference == null) || (reference == null))
                return;

            string swcRef = null;
            if (swcReference.contextRefs.Count > 0)
                swcRef = ArConversionContext.TranslateContextReference(swcReference.contextRefs, 1);

            if (string.IsNullOrEmpty(swcRef))
                swcRef = swcReference.typeRef.referenceContent;
            else
                swcRef = swcRef + '/' + ArConversionContext.GetLastQualifiers(swcReference.typeRef.referenceContent, 1);

            string dataRef = null;
            if (dataElementReference.contextRefs.Count > 0)
                dataRef = ArConversionContext.TranslateContextReference(dataElementReference.contextRefs);

            if (string.IsNullOrEmpty(dataRef))
                dataRef = dataElementReference.typeRef.referenceContent;
            else
                dataRef = dataRef + '/' + ArConversionContext.GetLastQualifiers(dataElementReference.typeRef.referenceContent, 2);

            // The entry is queued only when all three reference strings are non-empty. Otherwise
            // the primitive keeps no signal and no data element link.
            if (reference != null && !string.IsNullOrEmpty(reference.referenceContent) && !string.IsNullOrEmpty(swcRef) && !string.IsNullOrEmpty(dataRef))
            {
                DataSRMappingStruct delay = new DataSRMappingStruct();
                delay.dataElementReference = dataRef;
                delay.node = result;
                delay.signalReference = reference.referenceContent;
                delay.swcReference = swcRef;

                dataSRPrimitiveToSignal.Add(delay);
            }
        }

        /// <summary>
        /// Creates the runnable mapping.
        /// </summary>
        /// <param name="data">The data of the element.</param>
        /// <param name="rteConfiguration">The rte configuration to store the mapping.</param>
        /// <param name="resultNode">The result node with the parent.</param>
        /// <param name="definitionRef">The type reference.</param>
        /// <returns>A struct that consists of a mapping, a node in the AUTOSAR hierarchy for post-processing and internal references.</returns>
        internal MappingStruct CreateRunnableMapping(ArBasicsImport.IdentifiableData data, RteConfigurations.RteConfiguration rteConfiguration, ArResultNode resultNode, string definitionRef)
        {
            RteConfigurations.RunnableMapping mapping = new RteConfigurations.RunnableMapping(ArBasicsImport.OrDummy);
            ArResultNode node = parent.ConfigureCreatedContainer(data, resultNode, mapping, definitionRef);
            MappingStruct struc = new MappingStruct();
            struc.mapping = mapping;
            struc.node = node;
            // The node is linked into the result tree right away (ConfigureCreatedContainer), even
            // if the mapping is later dropped as incomplete.
            // This requires CreateRteConfig to have run first. After Clear, or before any RTE
            // configuration is created, mappingList is null. The mapping is always added to the
            // most recently created RTE configuration.
            currentRteStruct.mappingList.Add(struc);
            return struc;
        }

        /// <summary>
        /// Handles the "runnable" element within the "runnable-mapping" element.
        /// </summary>
        /// <param name="data">The data for the reference.</param>
        /// <param name="mapping">The mapping with the resulting entity.</param>
        internal void HandleRunnableReference(DelayedReference data, MappingStruct mapping)
        {
            if (data == null || string.IsNullOrEmpty(data.referenceContent))
            {
                return;
            }

            ArResultNode owningPackage = mapping.node.ParentPackageNode;
            // The reference is made absolute relative to the mapping's package before the project
            // is searched.
            mapping.runnable = parent.Parent.Search.SearchInProject(SearchHelper.MakeAbsoluteReference(data.referenceContent, owningPackage), true) as Entities.SoftwareSystems.InternalBehaviour.Runnable;

            // The back reference is recorded even when the runnable is not found.
            if (owningPackage != null)
                owningPackage.AddReferencedBy(mapping.node);

            if (mapping.runnable == null)
            {
                // The runnable stays null, so CheckMappingConsistency later drops this mapping.
                parent.Parent.Parent.Parent.SubmitMessage(new Messages.UnresolvedRunnableReference(data.referenceContent, mapping.mapping.Name));
            }
        }

        /// <summary>
        /// Handles the ASWC reference in the RTE.
        /// </summary>
        /// <param name="data">The data which contains the objects to process.</param>
        /// <returns>The atomic software component to process.</returns>
        internal Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue HandleAswcValueReference(DelayedContextReference data)
        {
            // With no context references and an empty type reference, there is nothing to search
            // for and the component is left unset.
            if (data.contextRefs.Count == 0 && data.typeRef.IsEmpty())
                return null;

            string reference = ArConversionContext.TranslateContextReference(data.contextRefs, 1);
            if (string.IsNullOrEmpty(reference))
            {
                reference = data.typeRef.referenceContent;
            }
            else
            {
                // The component path is the first translated context reference plus the last
                // qualifier of the type reference.
                reference = reference + '/' + ArConversionContext.GetLastQualifiers(data.typeRef.referenceContent, 1);
            }
            // A value of any other type yields null, and the mapping is then treated as
            // incomplete.
            return this.parent.Parent.SearchValueInProject(reference, null) as Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue;
        }

        /// <summary>
        /// Handles the RTE event reference of a mapping and takes over the runnable of the event.
        /// </summary>
        /// <param name="reference">The reference to the RTE event.</param>
        /// <param name="resultStruct">The mapping that receives the runnable.</param>
        internal void HandleRteReference(DelayedReference reference, MappingStruct resultStruct)
        {
            if (reference == null)
                return;

            ArResultNode owningPackage = resultStruct.node.ParentPackageNode;
            Entities.SoftwareSystems.InternalBehaviour.RteEvent rteEvent = parent.Parent.Search.SearchInProject(SearchHelper.MakeAbsoluteReference(reference.referenceContent, owningPackage), true) as Entities.SoftwareSystems.InternalBehaviour.RteEvent;
            // The runnable is taken over only when the event's runnable reference has a target.
            // Otherwise any runnable set earlier on the mapping stays unchanged.
            if (rteEvent != null && rteEvent.Runnable.CheckGetTarget())
                resultStruct.runnable = rteEvent.RunnableTarget;
        }


        /// <summary>
        /// Post-processes the mappings of all imported rte configurations.
        /// Errors are reported per rte configuration.
        /// </summary>
        internal void PostProcessMappings()
        {
            foreach (var rteStruct in importedRtes)
            {
                try
                {
                    PostProcessMapping(rteStruct.rteConfiguration, rteStruct.mappingList);
                }
                catch (Exception ex)
                {
                    // A failure in one configuration is reported with that configuration's name,
                    // and the loop goes on with the next one.
                    parent.Parent.Parent.ReportException(ex, rteStruct.rteConfiguration.QualifiedName, rteStruct.rteConfiguration.Name);
                }
            }
        }

        /// <summary>
        /// Post-processes all mappings in the mapping list and fills the rte configuration.
        /// As the linkage from tasks to mappings is realized in a "parent" element, the tasks are sorted and mappings belonging to a task are grouped and sorted.
        /// Only then, the mappings are handed over to the rte configuration.
        /// For empty mappings no task is defined and they end up listed first.
        /// </summary>
        /// <param name="currentRte">The rte configuration to fill.</param>
        /// <param name="mappingList">The mapping list to post-process.</param>
        internal void PostProcessMapping(RteConfigurations.RteConfiguration currentRte, List<MappingStruct> mappingList)
        {
            // The owner is set before mappings are added, so the configuration is not ownerless
            // while its RunnableMappings collection is filled.
            AssureRteOwner(currentRte);
            GroupAndSortMappings(mappingList);

            string lastTaskReference = null;
            RteConfigurations.RunnableMapping currentParent = null;
            int mappingCount = 0;

            foreach (MappingStruct mapping in mappingList)
            {
                mappingCount++;
                // ignore incomplete mappings
                if (mapping.CheckMappingConsistency())
                {
                    // This relies on the list being grouped by task reference. The first
                    // consistent mapping of each task becomes the parent entity, and the runnables
                    // of later mappings with the same task are added to it. For example, tasks A,
                    // A, B give two RunnableMappings, and the one for A holds two runnables.
                    if (lastTaskReference != mapping.osTaskReference.referenceContent)
                    {
                        lastTaskReference = mapping.osTaskReference.referenceContent;
                        // The parent's osTaskReference is the one resolved in the second pass. The
                        // RunnableMapping entities of the other mappings in the same group are
                        // never added to the configuration.
                        currentParent = mapping.mapping;

                        currentRte.RunnableMappings.Add(currentParent);
                    }

                    Entities.EntityFoundation.Core.NamedObjectReference runnableRef = new Entities.EntityFoundation.Core.NamedObjectReference(mapping.runnable);

                    (currentParent.Runnables as Entities.EntityFoundation.Collections.IEntityList).AddWithoutTests(runnableRef);
                    // The node is attached here so the second pass can reach the mapping entity
                    // and its name through the delayed reference.
                    mapping.osTaskReference.Node = mapping.node;
                    // Each consistent mapping queues its task reference, so a task shared by
                    // several mappings is resolved once per mapping. Each resolution updates the
                    // Task of that mapping's own entity.
                    runnableMappingToTask.Add(mapping.osTaskReference);


                    // Event references are only queued here and are not resolved by
                    // ProcessSecondPass.
                    if (mapping.osEventReference != null && !mapping.osEventReference.IsEmpty())
                    {
                        mappingToOsEvent.Add(mapping.osEventReference);
                    }
                }
            }

            // Finally break all references to the rte configuration and so
            // free it, and release used references in the source.
            currentRte = null;
            // Clearing empties the same list object that importedRtes refers to, so a second call
            // of PostProcessMappings finds no mappings for this configuration.
            mappingList.Clear();
        }
    }


}
