using System.Collections.Generic;
using System.Reflection;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Treats the distribution concerning SoftwareSystems.
    /// </summary>
    internal class SoftwareSystemDistributor
    {
        private ArDistributor parent;

        /// <summary>
        /// Constructor of SoftwareSystemDistribution
        /// </summary>
        /// <param name="parent"></param>
        internal SoftwareSystemDistributor(ArDistributor parent)
        {
            if (parent == null)
            {
                return;
            }
            this.parent = parent;
        }


        /// <summary>
        /// Handels a CompositionNode.  Target is a CompositionValue, a Folder, a CompositionType or the library.
        /// </summary>
        /// <param name="node"></param>
        internal void HandleComposition(CompositionNode node, Pathname arPath, string fileName)
        {
            if (node == null)
            {
                return;
            }
            // Dispatch order decides the target: a composition value first, then a folder, then a
            // composition type. Any other target falls back to the library.
            if (parent.Parent.ImportTarget is CompositionValue)
            {
                AddCompositionToValue(node);
                return;
            }
            if (parent.Parent.ImportTarget is Folder)
            {
                AddSwSystemToFolder(node, parent.Parent.ImportTarget as Folder);
                return;
            }
            if (parent.Parent.ImportTarget is CompositionType)
            {
                AddCompositionToCompositionType(node, parent.Parent.ImportTarget as CompositionType);
                return;
            }
            parent.LibDistributor.AddCompositionToLibrary(node);
        }

        #region SoftwareSystem

        /// <summary>
        /// Adds a compositionType as swSystem to the target folder , updates ReplaceTypes, 
        /// updates values, adjusts rootcomposition, adds Comspecs
        /// </summary>
        /// <param name="node"></param>
        /// <param name="targetFolder"></param>
        private void AddSwSystemToFolder(CompositionNode node, Folder targetFolder)
        {
            // Replace rules: a partner of the matching kind is updated only in replace mode and
            // skipped otherwise. A partner of any other kind is deleted, and a new system is
            // created, only outside replace mode. In replace mode, nothing is created when there
            // is no matching partner.
            if (node.ReplacePartner != null && node.ReplacePartner is SoftwareSystem)
            {
                if (!parent.ReplaceMode)
                {
                    return;
                }
                SoftwareSystem swSystem = node.ReplacePartner as SoftwareSystem;
                IUpdateProtocol reportReplace;
                // The existing system's top-level component type is updated in place from the
                // imported composition, so objects referencing the existing system keep their
                // references.
                ArDistributor.DeepUpdate(swSystem.TopLevelComponentValue.EntityPartTarget.EntityType, node.Entity, out reportReplace);
                // Detaches the imported composition after its contents were merged, so it does not
                // stay under an owner next to the updated type.
                node.ThisComposition.TrySetOwner(null);
                parent.AfterDeepUpdate(node.Entity, reportReplace);

                // correct values
                AdjustValueContents(swSystem.TopLevelCompositionValue, node);
                parent.HandlePackageAssignment(node);
                // Keeps the existing system as the node's partner, because the node's own
                // composition was detached above.
                node.ReplacePartner = swSystem;

                // add comspecs
                parent.ArResults.RootNode.HandleComSpecs(this, swSystem.TopLevelCompositionValue);
                return;
            }

            if (parent.ReplaceMode)
            {
                return;
            }

            if (node.ReplacePartner != null)
            {
                node.ReplacePartner.Delete();
                node.ReplacePartner = null;
            }

            SoftwareSystem swSystem_ = new SoftwareSystem(node.Name, targetFolder);
            IUpdateProtocol report;
            ArDistributor.DeepUpdate(swSystem_.TopLevelComponentValue.EntityPartTarget.EntityType, node.Entity, out report);

            node.ThisComposition.TrySetOwner(null);
            parent.AfterDeepUpdate(node.Entity, report);

            // correct values
            AdjustValueContents(swSystem_.TopLevelCompositionValue, node);

            // update the entity
            node.Entity = swSystem_;

            targetFolder.SoftwareSystems.Add(swSystem_);

            parent.HandlePackageAssignment(node);

            // add comspecs
            parent.ArResults.RootNode.HandleComSpecs(this, swSystem_.TopLevelCompositionValue);
        }

        /// <summary>
        /// Adds a compositionType to a compositionValue, first calls AddCompositionToCompositionType.
        /// Then correct all values of this composition type.
        /// </summary>
        /// <param name="node"></param>
        internal void AddCompositionToValue(CompositionNode node)
        {
            CompositionValue target = parent.Parent.ImportTarget as CompositionValue;
            CompositionType added = node.ThisComposition;
            CompositionType replaced = (target.CompositionEntityPart.Target as CompositionPart).EntityType as CompositionType;
            // Instance values are corrected only when the composition was merged or added. A false
            // result means the import was skipped, and the values stay untouched.
            if (AddCompositionToCompositionType(node, replaced))
            {
                // correct values
                foreach (SoftwareComponentValue val in target.ComponentValues)
                {
                    // Only component values whose type is exactly the added composition are
                    // corrected. The CheckGet calls skip values with unresolved parts or types.
                    if (val.EntityPart.CheckGetTarget() &&
                       val.EntityPartTarget.CheckGetEntityType() &&
                       val.EntityPartTarget.EntityType == added)
                    {
                        AdjustValueContents(val as CompositionValue, node);
                    }
                }
            }
        }

        /// <summary>
        /// Adjusts a compositionValue with the valueContainer of the corresponding node
        /// </summary>
        /// <param name="target"></param>
        /// <param name="node"></param>
        private void AdjustValueContents(CompositionValue target, CompositionNode node)
        {
            List<SoftwareComponentNode.SpecStruct> Specs = node.ComSpecs;
            foreach (SoftwareComponentNode.SpecStruct spec in Specs)
            {
                // A null result means the spec path does not exist in this value, and that spec is
                // then skipped.
                SoftwareSystemEntityValue val = SearchCorrespondingValue(spec.path, target);
                if (val != null)
                {
                    MergeComSpecs(spec.value, val, spec.isProvided);
                }
            }

            // adjust nested comper
            foreach (ArResultNode resultNode_instance in node.Children)
            {
                if (resultNode_instance.Entity is CompositionPart)
                {
                    foreach (ArResultNode resultNode_type in resultNode_instance.ReferencedBy)
                    {
                        // can just be one after handling replacements
                        foreach (CompositionValue value in target.CompositionValues)
                        {
                            // Nested composition values are matched to result nodes by type name
                            // only, so two types with the same name would both be adjusted.
                            if (value.CheckGetCompositionEntityPart() &&
                                value.CompositionEntityPart.CheckGetTarget() &&
                                value.CompositionEntityPartTarget.CheckGetCompositionEntityType() &&
                                value.CompositionEntityPartTarget.CompositionEntityType.Name == resultNode_type.Name)
                            {
                                // Recurses into the nested composition with its own result node,
                                // so specs are applied level by level down the hierarchy.
                                AdjustValueContents(value as CompositionValue, resultNode_type as CompositionNode);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merge the valuecontent of the comspec for the given comspec and target
        /// </summary>
        /// <param name="source">the comspec of the convert result</param>
        /// <param name="target">the comspec of the specified target</param>
        /// <param name="provided">true/false- Provide/Require if the container contains not interface specific comspecs</param>
        private void MergeComSpecs(EntityValue source, SoftwareSystemEntityValue target, bool provided)
        {
            // The exact runtime types must match; a derived value type is not merged with its base
            // type.
            if (source.GetType() != target.GetType())
            {
                return;
            }

            if (target is DataElementValue)
            {
                DataElementValue sourceContainer = source as DataElementValue;
                DataElementValue targetContainer = target as DataElementValue;
                // common properties of data elements
                targetContainer.InitValue = sourceContainer.InitValue;
                // The provided flag chooses which side's comspec is enabled and copied; the other
                // side's settings are left as they are.
                if (provided)
                {
                    targetContainer.EnableProviderComSpec();
                    SetSenderCanInvalidate(targetContainer, sourceContainer);
                    targetContainer.SenderAcknowledgement.SetIList(sourceContainer.SenderAcknowledgement);
                }
                else
                {
                    targetContainer.IsRequiredComSpecAvailable = true;
                    targetContainer.ReceiverAliveTimeout = sourceContainer.ReceiverAliveTimeout;
                    // A null receiver filter in the import keeps the filter already present on the
                    // target.
                    if (sourceContainer.ReceiverFilter != null)
                    {
                        targetContainer.ReceiverFilter = sourceContainer.ReceiverFilter;
                    }
                    targetContainer.ReceiverResyncTime = sourceContainer.ReceiverResyncTime;
                }
            }
            if (target is EventMessageValue)
            {
                EventMessageValue sourceContainer = source as EventMessageValue;
                EventMessageValue targetContainer = target as EventMessageValue;
                // common properties of events
                if (provided)
                {
                    targetContainer.EnableProviderComSpec();
                    targetContainer.SenderAcknowledgement.SetIList(sourceContainer.SenderAcknowledgement);
                }
                else
                {
                    targetContainer.IsRequiredComSpecAvailable = true;
                    targetContainer.ReceiverQueueLength = sourceContainer.ReceiverQueueLength;
                }
            }
            // Operations only carry a provider comspec here; on the required side nothing is
            // merged.
            if (target is OperationValue)
            {
                OperationValue sourceContainer = source as OperationValue;
                OperationValue targetContainer = target as OperationValue;
                // common properties of operations
                if (provided)
                {
                    targetContainer.EnableProviderComSpec();
                    targetContainer.ServerQueueLength = sourceContainer.ServerQueueLength;
                }
            }
        }

        /// <summary>
        /// Set Canserderinvalidate property of the given container target
        /// </summary>
        /// <param name="target_"> DataElementContainer of normal converts result.</param>
        /// <param name="source_">DataElementContainer of 'replacements'</param>
        private void SetSenderCanInvalidate(DataElementValue target_, DataElementValue source_)
        {
            // Reads the non-public field through reflection with GetField. The unboxing cast
            // requires the field to hold a bool and throws otherwise.
            object obj = typeof(DataElementValue).InvokeMember("senderCanInvalidete", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField, null, source_, null);
            target_.SenderCanInvalidete = (bool)obj;
        }

        /// <summary>
        /// Searches in the given path for a value
        /// </summary>
        /// <param name="path">RelativePath without heading and trailing '\'!</param>
        /// <param name="target">CompositionValue where to strat searching.</param>
        /// <returns>null if not found.</returns>
        private SoftwareSystemEntityValue SearchCorrespondingValue(string path, SoftwareComponentValue target)
        {
            return parent.Parent.ArConverter.ConversionContext.SearchInValue(target, path) as SoftwareSystemEntityValue;
        }

        /// <summary>
        /// Extraxts all Tags of the resultnode of all children, called recursively
        /// </summary>
        /// <param name="result"></param>
        /// <param name="node"></param>
        private void ExtractTagValues(List<SoftwareSystemEntityValue> result, ArResultNode node)
        {
            // The is check is false for null, so only entity values are collected.
            if (node.Tag != null && node.Tag is SoftwareSystemEntityValue)
            {
                result.Add(node.Tag as SoftwareSystemEntityValue);
            }
            foreach (ArResultNode child in node.Children)
            {
                ExtractTagValues(result, child);
            }
        }

        /// <summary>
        /// Handles a AswComponentNode.
        /// </summary>
        /// <param name="node"></param>
        internal void HandleAswComponent(AtomicSoftwareComponentNode node)
        {
            // A composition value is handled through the type of its part, so both branches end in
            // AddAswComponentToType.
            if (parent.Parent.ImportTarget is CompositionValue)
            {
                AddAswComponentToValue(node);
                return;
            }
            if (parent.Parent.ImportTarget is CompositionType)
            {
                AddAswComponentToType(node, parent.Parent.ImportTarget as CompositionType);
                return;
            }
            parent.LibDistributor.AddAswComponentToLibary(node);
        }

        /// <summary>
        /// Assignes all Internal behaviours of the result node to its converted element and call LibDistributor.AdjustImpl()
        /// </summary>
        /// <param name="node"></param>
        internal static void AdjustIbAndImpl(AtomicSoftwareComponentNode node)
        {
            foreach (ArResultNode child in node.Children)
            {
                // assign the ibs
                if (child.SelectedForImport && child is InternalBehaviourNode)
                {
                    InternalBehaviourNode ib = child as InternalBehaviourNode;
                    node.ThisComponent.InternalBehaviours.Add(ib.ThisEntity);
                    // deep update referenced implementations
                    LibraryDistributor.AdjustImpl(ib);
                }
            }
        }

        /// <summary>
        /// Adds an ASWcomponent to a ASWvalue, first calls AddAswComponentToType
        /// </summary>
        /// <param name="node"></param>
        private void AddAswComponentToValue(AtomicSoftwareComponentNode node)
        {
            CompositionValue target = parent.Parent.ImportTarget as CompositionValue;
            CompositionType replaced = (target.CompositionEntityPart.Target as CompositionPart).EntityType as CompositionType;
            AddAswComponentToType(node, replaced);
        }

        /// <summary>
        /// Adds comspecs to the containers for all SoftwareComponent instances defined by node
        /// </summary>
        /// <param name="node"></param>
        /// <param name="target"></param>
        internal void HandleComponentComspecs(AtomicSoftwareComponentNode node, CompositionValue target)
        {
            // With no specs there is nothing to copy, so the recursive instance search is not run.
            if (node.ComSpecs.Count == 0)
            {
                return;
            }

            List<SoftwareComponentValue> instances = SearchComponentInstances(node, target);
            foreach (SoftwareComponentValue instance in instances)
            {
                CopyComponentComspecs(instance, node);
            }

        }

        /// <summary>
        /// Copy comspecs of resultnode to the instance
        /// </summary>
        /// <param name="instance">one instance of target</param>
        /// <param name="node"></param>
        private void CopyComponentComspecs(SoftwareComponentValue instance, AtomicSoftwareComponentNode node)
        {
            foreach (SoftwareComponentNode.SpecStruct spec in node.ComSpecs)
            {
                SoftwareSystemEntityValue val = SearchCorrespondingValue(spec.path, instance);
                if (val != null)
                {
                    MergeComSpecs(spec.value, val, spec.isProvided);
                }
            }
        }

        /// <summary>
        /// Searches a swcInstances in a value
        /// </summary>
        /// <param name="node">contains infos about resultnode, especially thisComponent</param>
        /// <param name="target">the target in which searching</param>
        /// <returns></returns>
        private List<SoftwareComponentValue> SearchComponentInstances(AtomicSoftwareComponentNode node, CompositionValue target)
        {
            List<SoftwareComponentValue> result = new List<SoftwareComponentValue>();

            SoftwareComponentType compare = node.ThisComponent;
            // In replace mode the existing type is what the instances in the model reference, so
            // it is the one compared against.
            if (node.ReplacePartner != null) // replacements are already correct
            {
                compare = node.ReplacePartner as SoftwareComponentType;
            }

            // search in current target
            foreach (AdapterSoftwareComponentValue val in target.AdapterValues)
            {
                if (val.EntityPartTarget.EntityType == compare)
                {
                    result.Add(val);
                }
            }
            foreach (AtomicSoftwareComponentValue val in target.AtomicSoftwareComponentValues)
            {
                if (val.EntityPartTarget.EntityType == compare)
                {
                    result.Add(val);
                }
            }

            // recursivly search in compositions
            foreach (CompositionValue val in target.CompositionValues)
            {
                // Depth-first: instances in nested compositions are appended after the instances
                // found directly in this value.
                result.AddRange(SearchComponentInstances(node, val));
            }
            return result;
        }

        /// <summary>
        /// Adds an adapter component to a compositiontype, locally or as instance.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="target"></param>
        private void AddAdapterToComposition(AtomicSoftwareComponentNode node, CompositionType target)
        {
            IUpdateProtocol replacement;

            if (node.ReplacePartner != null && node.ReplacePartner is AdapterSoftwareComponentType)
            {
                if (!parent.ReplaceMode)
                {
                    return;
                }
                if (!CheckAddAsLocal(target, node.ThisComponent))
                {
                    return;
                }
                // merge already existing
                node.ThisComponent.TrySetOwner(node.ReplacePartner.Owner);
                ArDistributor.DeepUpdate(node.ReplacePartner, node.ThisComponent, out replacement);
                node.ThisComponent.TrySetOwner((HierarchicallyEntity)null);
                parent.AfterDeepUpdate(node.Entity, replacement);
                parent.HandlePackageAssignment(node);
                return;
            }

            if (parent.ReplaceMode)
            {
                return;
            }

            if (node.ReplacePartner != null)
            {
                node.ReplacePartner.Delete();
                node.ReplacePartner = null;
            }

            // add component directly to composition
            if (node.TypeDistributionTarget == null || !node.HasTarget)
            {
                AdapterSoftwareComponentPart result = target.AdapterSoftwareComponents.AddNewLocal(node.ThisComponent as AdapterSoftwareComponentType);
                node.ThisComponent.TrySetOwner(result);
                parent.HandlePackageAssignment(node);
                return;
            }

            // create instance
            AdapterSoftwareComponentType comp = parent.LibDistributor.AddAswComponentToLibary(node) as AdapterSoftwareComponentType;
            // If the library did not accept the type, no instance is added to the composition.
            if (comp != null)
            {
                target.AdapterSoftwareComponents.AddInstance(comp);
            }
        }

        /// <summary>
        /// Adds an aswcomponent to a compositiontype, locally or as instance.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="target"></param>
        private void AddAswComponentToType(AtomicSoftwareComponentNode node, CompositionType target)

        {
            // Adapter?
            if (node.ThisComponent is AdapterSoftwareComponentType)
            {
                AddAdapterToComposition(node, target);
                return;
            }

            IUpdateProtocol replacement;

            if (node.ReplacePartner != null && node.ReplacePartner is AtomicSoftwareComponentType)
            {
                if (!parent.ReplaceMode)
                {
                    return;
                }
                if (!CheckAddAsLocal(target, node.ThisComponent))
                {
                    return;
                }
                // merge already existing
                node.ThisComponent.TrySetOwner(node.ReplacePartner.Owner);
                ArDistributor.DeepUpdate(node.ReplacePartner, node.ThisComponent, out replacement);
                node.ThisComponent.TrySetOwner((HierarchicallyEntity)null);
                parent.AfterDeepUpdate(node.Entity, replacement);
                parent.HandlePackageAssignment(node);
                return;
            }

            if (parent.ReplaceMode)
            {
                return;
            }

            if (node.ReplacePartner != null)
            {
                node.ReplacePartner.Delete();
                node.ReplacePartner = null;
            }

            // add component directly to composition
            if (node.TypeDistributionTarget == null || !node.HasTarget)
            {
                AtomicSoftwareComponentPart result = target.AtomicSoftwareComponents.AddNewLocal(node.ThisComponent);
                node.ThisComponent.TrySetOwner(result);

                parent.HandlePackageAssignment(node);
                return;
            }

            // create instance
            AtomicSoftwareComponentType comp = parent.LibDistributor.AddAswComponentToLibary(node);
            // If the library did not accept the type, no instance is added to the composition.
            if (comp != null)
            {
                target.AtomicSoftwareComponents.AddInstance(comp);
            }
        }

        #endregion SoftwareSystem

        #region CompositionType

        /// <summary>
        /// Adds a CompositionType to a compositionType.
        /// Replaces the composition, with ReplacePartner, updates replacetypes and adjusts comspec between replacements.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        private bool AddCompositionToCompositionType(CompositionNode node, CompositionType target)
        {
            // Returns false only when the import is skipped by the replace-mode rules or by a
            // local-name conflict.
            if (node.ReplacePartner != null && node.ReplacePartner is CompositionType)
            {
                if (!parent.ReplaceMode)
                {
                    return false;
                }
                if (!CheckAddAsLocal(target, node.ThisComposition))
                {
                    return false;
                }
                // merge already existing
                node.ThisComposition.TrySetOwner(node.ReplacePartner.Owner);
                IUpdateProtocol replacement;
                ArDistributor.DeepUpdate(node.ReplacePartner, node.ThisComposition, out replacement);
                node.ThisComposition.TrySetOwner((HierarchicallyEntity)null);
                parent.AfterDeepUpdate(node.Entity, replacement);
                parent.HandlePackageAssignment(node);
                return true;
            }

            if (parent.ReplaceMode)
            {
                return false;
            }

            if (node.ReplacePartner != null)
            {
                node.ReplacePartner.Delete();
                node.ReplacePartner = null;
            }

            // add component directly to composition
            if (node.TypeDistributionTarget == null || !node.HasTarget)
            {
                CompositionPart result = target.Compositions.AddNewLocal(node.ThisComposition);
                node.ThisComposition.TrySetOwner(result);
                parent.HandlePackageAssignment(node);
                return true;
            }

            // create instance
            CompositionType comp = parent.LibDistributor.AddCompositionToLibrary(node);
            if (comp != null)
            {
                target.Compositions.AddInstance(comp);
            }
            // True is also returned when the library rejects the composition, so callers still run
            // the value correction.
            return true;
        }

        /// <summary>
        /// Checks if existing elements can be replaced in target with toadd, for every problem a message will be set
        /// </summary>
        /// <param name="target">Composition in which we want to add element.</param>
        /// <param name="toAdd"></param>
        private bool CheckAddAsLocal(CompositionType target, SoftwareComponentType toAdd)
        {
            foreach (SoftwareComponentPart swComp in target.SoftwareComponents)
            {
                // A part with the same name that references a type, rather than holding it
                // locally, blocks the replacement. One message is submitted, and the first
                // conflict ends the check.
                if (swComp.CheckGetName() &&
                    swComp.Name == toAdd.Name &&
                    swComp.EntityTypeAccess != EntityTypeAccessKind.DisabledLibraryReference)
                {
                    LibraryFolder lib = null;
                    if (swComp.CheckGetEntityType() &&
                        swComp.EntityType.CheckGetOwner())
                    {
                        lib = swComp.EntityType.Owner as LibraryFolder;
                    }
                    parent.Parent.SubmitMessage(new LocalTypeReplacementFailed(toAdd.Name, lib != null ? lib.QualifiedName.ToString() : string.Empty, Core.MessageForwarder.EncodeParameterLinkInfo("entity", lib)));
                    return false;
                }
            }
            return true;
        }
        #endregion CompositionType
    }
}
