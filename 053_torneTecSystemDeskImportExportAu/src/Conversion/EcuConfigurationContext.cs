/*
 * Resolves the references collected while importing ECU configuration data: module configurations,
 * the ECU software composition, module descriptions, simple value references, basic-software
 * component references, foreign references and instance references. Callers fill the three public
 * reference lists. LinkSimpleReferences works through ContainerReferences.
 * LinkReferencesToSwcValues, unless called with prelinkOnly, runs the main parser's links first
 * and then BswcReferences and ForeignReferences. Each resolved target is written into an ARTarget
 * through ConfigureARTarget, which stores the AUTOSAR type and path even when no target object was
 * found. FinalClear empties the lists afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// The EcuConfigurationContext converts the ECU-CONFIGURATION
    /// nodes, which are part of an EcuExtract.
    /// </summary>
    internal class EcuConfigurationContext
    {

        #region Construction and Handling

        /// <summary>
        /// Conversion context whose SearchAndHandle methods do the actual lookups; it is exposed
        /// unchanged as Parent, while the basics import is exposed as Basics.
        /// </summary>
        private readonly ArConversionContext context;
        private readonly ArBasicsImport parent;

        /// <summary>
        /// Reference values whose VALUE-REF is resolved directly by LinkSimpleReferences.
        /// </summary>
        internal readonly List<DelayedReference> ContainerReferences = new List<DelayedReference>();
        /// <summary>
        /// References to basic-software components, matched by name in LinkBswcReference.
        /// </summary>
        internal readonly List<DelayedReference> BswcReferences = new List<DelayedReference>();
        /// <summary>
        /// Foreign references; those under an Rte/SwComponentInstance definition are resolved
        /// relative to a component instance, the rest fall back to simple value linking.
        /// </summary>
        internal readonly List<DelayedReference> ForeignReferences = new List<DelayedReference>();

        /// <summary>
        /// Only needed to call resolver functions like context.SearchAndHandle from ConversionContext
        /// </summary>
        internal EcuConfigurationContext(ArConversionContext context, ArBasicsImport parent)
        {
            this.context = context;
            this.parent = parent;
        }

        internal ArConversionContext Parent => context;

        internal ArBasicsImport Basics => parent;

        internal void FinalClear()
        {
            ContainerReferences.Clear();
            ForeignReferences.Clear();
            BswcReferences.Clear();
        }

        #endregion

        #region Linkage

        /// <summary>
        /// Resolves a MODULE-CONFIGURATION reference of an ECU configuration node. If the module,
        /// the ECU configuration or the node is missing, or CheckAddModuleConfiguration refuses the
        /// module, nothing changes.
        /// </summary>
        internal void LinkModuleReference(DelayedReference child)
        {
            var ecuc = child.Node.Entity as EcuConfiguration;
            var node = child.Node as EcuConfigurationNode;
            PackageEntityNode tempAutosarResultNode;
            var module = context.SearchAndHandle(child, typeof(ModuleConfiguration), "ECU-CONFIGURATION", "MODULE-CONFIGURATION", out tempAutosarResultNode, false) as ModuleConfiguration;
            if (module != null && ecuc != null && node != null)
            {
                if (!ecuc.CheckAddModuleConfiguration(module)) return;

                // A module from outside the project gets its result node bound and moved under
                // this ECU configuration node. A module already in the project is only recorded in
                // the node's module list.
                if (ArBasicsImport.ReferenceNotFromProject(tempAutosarResultNode, module))
                {
                    var resultNode = (ModuleConfigurationNode)tempAutosarResultNode;
                    // shrink allowed targets
                    resultNode.TargetEcu = ecuc;
                    // Locking right after setting TargetEcu keeps the result node tied to this ECU
                    // configuration before it is moved.
                    resultNode.LockTargetEcu();

                    resultNode.MoveTo(node);
                    ecuc.AddModuleConfiguration(module);
                }
                else
                {
                    node.Modules.Add(module);
                }
            }
        }

        #region Simple value references

        /// <summary>
        /// Container references are linked before the parser's module references.
        /// </summary>
        internal void LinkSimpleReferences()
        {
            foreach (var child in ContainerReferences)
            {
                LinkReferenceValueValueRef(child);
            }
            parent.MainParser.LinkEcuConfigurationmoduleRef();
        }

        private void LinkReferenceValueValueRef(DelayedReference delayedReference)
        {
            var container = delayedReference.entity as ReferenceValue;
            // Deleted reference values are skipped, so no target is written into them.
            if (container == null || container.IsDeleted) { return; }

            var targetElement = context.SearchAndHandle(delayedReference, 
                                                        typeof(NamedEntity), 
                                                        "VALUE-REF", 
                                                        delayedReference.autosarType);
            // Called even when targetElement is null, so the type and path of an unresolved
            // reference are still kept on the value.
            ConfigureARTarget(container.ValueReference, delayedReference, targetElement);
        }

        #endregion

        #region BSWC Reference

        /// <summary>
        /// Resolves by name only. The last path segment is matched against the atomic component
        /// values of the composition of the enclosing ECU configuration, and the first match wins.
        /// Without a match the target stays untouched.
        /// </summary>
        private static void LinkBswcReference(DelayedReference delayedReference)
        {
            var container = delayedReference.entity as ReferenceValue;
            if (container == null) { return; }

            var temp = container as BaseElement;
            // Walks up the owners until the direct owner is the EcuConfiguration; the loop ends
            // only once such an owner is reached.
            while (!(temp.Owner is EcuConfiguration))
            {
                temp = temp.Owner;
            }

            // For a reference content of "/Pkg/Comp/MySwc" the name compared is "MySwc".
            var swcName = delayedReference.referenceContent.Split('/').Last();
            var ecuc = temp.Owner as EcuConfiguration;
            var atomicSwc = ecuc.EcuSWComposition.AtomicSoftwareComponentValues.FirstOrDefault(swc => swc.Name == swcName);
            if (atomicSwc != null)
            {
                ConfigureARTarget(container.ValueReference, delayedReference, atomicSwc);
            }
        }
        #endregion

        #region Foreign Reference
        /// <summary>
        /// Definitions containing "Rte/SwComponentInstance" are mapped from type level onto the
        /// concrete component instance. Every other reference value, including a null entity, goes
        /// to LinkReferenceValueValueRef.
        /// </summary>
        private void LinkForeignReference(DelayedReference delayedReference)
        {
            var container = delayedReference.entity as ReferenceValue;
            if (container != null && container.DefinitionReference.Contains("Rte/SwComponentInstance"))
            {

                // Resolve the target relative to the software component instance of the surrounding container.
                var atomicSwc = GetAtomicSwcForForeignReference(container);
                if (atomicSwc == null)
                {
                    // Without a component instance nothing is written, not even the target path.
                    return;
                }

                var originalTarget = context.SearchAndHandle(delayedReference, typeof (NamedEntity), "VALUE-REF", delayedReference.autosarType);

                // Collects names from the resolved target upward, stopping below the first atomic
                // component type or part. For example, a runnable R in behaviour IB of type T
                // gives [R, IB], reversed to [IB, R].
                List<string> path = new List<string>();
                while(originalTarget != null)
                {
                    if(originalTarget is AtomicSoftwareComponentType|| originalTarget is AtomicSoftwareComponentPart)
                    {
                        break;
                    }

                    path.Add(originalTarget.Name);
                    originalTarget = originalTarget.Owner as NamedEntity;
                }

                // If no atomic component type or part was found among the owners, the reference is
                // left unconfigured.
                if(originalTarget != null)
                {
                    path.Reverse();

                    // The same name path is searched beneath the instance value to find the
                    // instance-level counterpart of the type-level target.
                    var targetSwcValue = SearchHelper.SearchInHEntity(atomicSwc, path.ToArray(), 0, true);

                    // The target is configured even if the instance-level search found nothing.
                    ConfigureARTarget(container.ValueReference, delayedReference, targetSwcValue);

                    if (targetSwcValue != null)
                    {
                        // If the reference targets an implementation, select the implementation and internal behavior.
                        if (container.DefinitionReference.EndsWith("Rte/SwComponentInstance/ImplementationRef", StringComparison.InvariantCulture))
                        {
                            // Climbs to the container directly below the EcuConfiguration so the
                            // configuration can be reached as its owner.
                            var temp = container.Owner;
                            while (!(temp.Owner is EcuConfiguration))
                            {
                                temp = temp.Owner;
                            }
                            var implementation = targetSwcValue as ImplementationEntityValue;
                            if (implementation != null)
                            {
                                var ecuc = (EcuConfiguration)temp.Owner;
                                // Both the implementation and its owning internal behaviour must
                                // be selectable. Otherwise an error message is submitted and
                                // neither is selected, so the selection never holds only one of
                                // the pair.
                                if (!ecuc.CheckAddSelectedImplementation(implementation)
                                    || !ecuc.CheckAddSelectedInternalBehavior((InternalBehaviourEntityValue)implementation.Owner))
                                {
                                    parent.Parent.SubmitMessage(new ImplementationNotSelectableErrorMessage(delayedReference.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", delayedReference.file), ecuc, implementation, atomicSwc));
                                }
                                else
                                {
                                    ecuc.SelectImplementation(implementation);
                                    ecuc.SelectInternalBehavior((InternalBehaviourEntityValue)implementation.Owner);
                                }
                            }
                        }
                        // If the runnable mapping overrides the default internal behavior, take it over.
                        if (container.DefinitionReference.EndsWith("Rte/SwComponentInstance/RunnableEntityMapping/RteEventRef", StringComparison.InvariantCulture) ||
                            container.DefinitionReference.EndsWith("Rte/SwComponentInstance/RunnableEntityMapping/RunnableRef", StringComparison.InvariantCulture))
                        {
                            // fetch internal behavior from value
                            var temp = container.Owner;
                            while (!(temp.Owner is EcuConfiguration))
                            {
                                temp = temp.Owner;
                            }

                            var ib = (InternalBehaviourEntityValue)targetSwcValue.Owner;
                            var ecuc = (EcuConfiguration)temp.Owner;
                            var oldInternalBehaviors = ecuc.SelectedInternalBehaviors.AliveTargets.OfType<InternalBehaviourEntityValue>();
                            // The old behaviour is the selected one owned by this same component
                            // instance; behaviours of other components stay selected.
                            var oldIb = oldInternalBehaviors.FirstOrDefault((ibt) => ibt.Owner == atomicSwc);
                            if (oldIb != ib)
                            {
                                if (oldIb != null)
                                {
                                    ecuc.RemoveSelectedInternalBehavior(oldIb);
                                }
                                // When the mapped behaviour already is the selected one, the
                                // default is left as it is.
                                atomicSwc.DefaultInternalBehaviour = ib;
                            }
                        }
                    }
                }
                return;
            }

            LinkReferenceValueValueRef(delayedReference);
        }

        /// <summary>
        /// Walks up the enclosing containers to the first whose definition ends with
        /// "SwComponentInstance". Its first reference ending with SoftwareComponentInstanceRef or
        /// ServiceComponentPrototypeRef gives the component. The result is null if no such
        /// container or reference exists or its target is not an atomic component value.
        /// </summary>
        private static AtomicSoftwareComponentValue GetAtomicSwcForForeignReference(ReferenceValue referenceValue)
        {
            var container = referenceValue.Owner as EcuConfigurationContainer;
            while (container != null && !container.DefinitionReference.EndsWith("SwComponentInstance"))
            {
                container = container.Owner as EcuConfigurationContainer;
            }

            if (container == null)
            {
                return null;
            }

            var refValue = container.AddedReferenceValues.FirstOrDefault(reference => reference.DefinitionReference.EndsWith("SoftwareComponentInstanceRef") || reference.DefinitionReference.EndsWith("ServiceComponentPrototypeRef"));
            if (refValue != null)
            {
                return refValue.ValueReference.TargetObject as AtomicSoftwareComponentValue;
            }
            return null;
        }

        #endregion

        /// <summary>
        /// With prelinkOnly set nothing happens. Otherwise the instance references and module
        /// descriptions are linked through the main parser first, then the BSWC and foreign
        /// references.
        /// </summary>
        internal void LinkReferencesToSwcValues(bool prelinkOnly)
        {
            if (!prelinkOnly)
            {
                parent.MainParser.LinkInstanceReferenceValuevalueIref();
                parent.MainParser.LinkModuleConfigurationmoduleDescriptionRef();
                foreach (var child in BswcReferences)
                {
                    LinkBswcReference(child);
                }
                foreach (var child in ForeignReferences)
                {
                    LinkForeignReference(child);
                }
            }
        }


        /// <summary>
        /// Each context reference is resolved in its given order and appended as a new context ref,
        /// whether or not it was found. Then the value target itself is resolved.
        /// </summary>
        internal void LinkInstanceReference(DelayedContextReference reference)
        {
            var container = reference.typeRef.entity as ReferenceValue;
            if (container == null || container.IsDeleted) return;

            foreach (DelayedReference child in reference.contextRefs)
            {
                NamedEntity ctx = context.SearchAndHandle(child, typeof(NamedEntity), "CONTEXT-REF", child.autosarType);

                ARTarget newref = container.AddNewContextRef();
                ConfigureARTarget(newref, child, ctx);
            }

            if (reference.typeRef.autosarType == "SWC-NV-BLOCK-NEEDS")
            {
                // Kept aside because SearchAndHandleServiceNeedReference replaces
                // reference.typeRef with the last context reference.
                DelayedReference shortend = reference.typeRef;
                var targetFromSwc = SearchAndHandleServiceNeedReference(reference);
                ConfigureARTarget(container.ValueReference, shortend, targetFromSwc);
                return;
            }
            
            NamedEntity targetObject = context.SearchAndHandleSwcValue(reference, typeof(NamedEntity), "CONTAINER");
            ConfigureARTarget(container.ValueReference, reference.typeRef, targetObject);
        }

        /// <summary>
        /// Needs at least two context references, otherwise null. The last two qualifiers of the
        /// original path become the names to search. The last context reference then becomes
        /// typeRef and is removed from contextRefs, changing the caller's reference. The component
        /// value found through the remaining chain is searched for those names.
        /// </summary>
        private NamedEntity SearchAndHandleServiceNeedReference(DelayedContextReference reference)
        {
            if (reference.contextRefs.Count < 2) { return null; }

            var order = SearchHelper.ExtractDelimitedValues(ArConversionContext.GetLastQualifiers(reference.typeRef.referenceContent, 2));

            reference.typeRef = reference.contextRefs[reference.contextRefs.Count - 1];
            reference.contextRefs.RemoveAt(reference.contextRefs.Count - 1);
            var swc = context.SearchAndHandleSwcValue(
                    reference,
                    typeof(NamedEntity),
                    "CONTAINER");
            if (swc == null) { return null; }

            return SearchHelper.SearchInHEntity(swc, order, 0, true);
        }

        /// <summary>
        /// Sets type, path and object together. A null targetObject still leaves the type and path
        /// recorded.
        /// </summary>
        internal static void ConfigureARTarget(ARTarget arTarget, DelayedReference reference, NamedEntity targetObject)
        {
            arTarget.TargetType = reference.autosarType;
            arTarget.TargetPath = reference.referenceContent;
            arTarget.TargetObject = targetObject;
        }

        #endregion

        #region EcuSwComposition / ModuleDescription

        /// <summary>
        /// When resolution yields an EcuSwCompositionNode result node, it is bound to the ECU
        /// configuration node and to its replace partner if there is one, else to the node's own
        /// ECU configuration. Otherwise a found composition is set as the library element link of
        /// the configuration's EcuSWComposition.
        /// </summary>
        public void LinkEcuSwComposition(DelayedReference child)
        {
            var ecuc = child.Node.Entity as EcuConfiguration;
            PackageEntityNode tempAutosarResultNode;
            var swcomp = context.SearchAndHandle(child, typeof(CompositionType), "ECU-CONFIGURATION", "ECU-SW-COMPOSITION", out tempAutosarResultNode, false) as CompositionType;
            if (tempAutosarResultNode != null && tempAutosarResultNode is EcuSwCompositionNode)
            {
                if (child.Node.ReplacePartner != null)
                {
                    ((EcuSwCompositionNode)tempAutosarResultNode).Set((EcuConfigurationNode)child.Node, (EcuConfiguration)child.Node.ReplacePartner);
                }
                else
                {
                    ((EcuSwCompositionNode)tempAutosarResultNode).Set((EcuConfigurationNode)child.Node, ecuc);
                }
            }
            else if (swcomp != null && ecuc != null)
            {
                ecuc.EcuSWComposition.TrySetLibraryElementLink(swcomp);
            }
        }

        /// <summary>
        /// Of the owning ECU configuration's selected BSW implementations, the first that is
        /// synchronized with its library and whose library element has the resolved
        /// implementation's Id becomes the module description. Without such a match the description
        /// is left unchanged.
        /// </summary>
        public void LinkModuleDescription(DelayedReference child)
        {
            var module = child.Node.Entity as ModuleConfiguration;
            PackageEntityNode tempAutosarResultNode;
            var implementation = context.SearchAndHandle(child, typeof(ImplementationEntity), "MODULE-CONFIGURATION", "SWC-IMPLEMENTATION", out tempAutosarResultNode, false) as ImplementationEntity;
            if (implementation != null && module != null)
            {
                // The module's owner is taken to be the EcuConfiguration; the cast requires that.
                var ecuc = (EcuConfiguration)module.Owner;
                var selectedImplementation = ecuc.GetSelectedBswImplementations();
                foreach (var v in selectedImplementation)
                {
                    if (v.LibraryLinkStatus == LibraryLinkStatusEnum.Synchronized
                        && v.LibraryElementLink.Id == implementation.Id)
                    {
                        module.ModuleDescription = v;
                        break;
                    }
                }
            }
        }

        #endregion
    }
}
