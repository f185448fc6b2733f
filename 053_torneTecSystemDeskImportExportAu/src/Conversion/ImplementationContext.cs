/*
 * Handles implementation-side linking and creation for the AUTOSAR import. It links SWC
 * implementations to their internal behaviour, attaches SW addr methods to memory sections, and
 * creates compiler descriptions and resource consumptions on implementation entities. Links work
 * on DelayedReference objects recorded during parsing and are resolved through the search
 * facilities of the owning conversion context. The two delayed-reference lists are emptied by
 * Clear.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using System.Collections.Generic;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    public class ImplementationContext
    {
        /// <summary>
        /// Owning conversion context; it provides the search functions and the route to the import
        /// target and the message sink.
        /// </summary>
        private ArConversionContext parent;
        private ArBasicsImport basics;
        private List<DelayedReference> delayedRunnbleToUsage = new List<DelayedReference>();

        private List<DelayedReference> delayedRunnbleToTime = new List<DelayedReference>();
        /// <summary>
        /// Normal constructor of the class. Stores the parent and basics object for later references.
        /// </summary>
        /// <param name="parent">The conversion context building this object.</param>
        /// <param name="basics">Basics for this context.</param>
        public ImplementationContext(ArConversionContext parent, ArBasicsImport basics)
        {
            this.parent = parent;
            this.basics = basics;
        }



        /// <summary>
        /// Links the implementations to their internal behaviour.
        /// </summary>
        internal void LinkSimpleReferences()
        {
            // Connect SwcImplementations to their defenition in SwComponendType ;)
            basics.MainParser.LinkSwcImplementationbehaviorRef();
        }

        /// <summary>
        /// Converts reference to internal behavior and link it to the header.
        /// <param name="reference">The delayed reference.</param>
        /// </summary>
        internal void LinkImplementationParent(DelayedReference reference)
        {
            ImplementationNode myNode = (ImplementationNode)reference.Node;

            // This local shadows the parent field, so the field is reached as this.parent in this
            // method.
            PackageEntityNode parent;
            // The third argument is true when the import target is an internal behaviour entity.
            // The out value is the node where the reference was found, and the as-cast gives null
            // for any entity that is not an internal behaviour.
            InternalBehaviourEntity connectTarget = this.parent.Search.SearchElement(reference.referenceContent, out parent, this.parent.Parent.Parent.ImportTarget is InternalBehaviourEntity) as InternalBehaviourEntity;
            // A found InternalBehaviourNode makes the implementation node move under it and take
            // its entity as owner. A matching entity without such a node only sets OwnerIB, and if
            // nothing is found an optional-reference message is submitted.
            if (parent != null && parent is InternalBehaviourNode)
            {
                myNode.OwnerIB = connectTarget;
                ((PackageEntityNode)reference.Node).MoveTo(parent);
                reference.Node.ThisEntity.TrySetOwner(parent.ThisEntity);
            }
            else if (connectTarget != null)
            {
                myNode.OwnerIB = connectTarget;
            }
            else
            {
                this.parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(reference.GetFilePosition(),
                                                                                    MessageForwarder.EncodeParameterLinkInfo(
                                                                                        "url",
                                                                                        reference.file),
                                                                                    "SWC-IMPLEMENTATION",
                                                                                    reference.Node.Name,
                                                                                    "INTERNAL-BEHAVIOR",
                                                                                    reference.referenceContent));
            }
        }





        /// <summary>
        /// Empties both delayed-reference lists so that the next import starts without stale
        /// entries.
        /// </summary>
        internal void Clear()
        {
            delayedRunnbleToTime.Clear();
            delayedRunnbleToUsage.Clear();
        }

        internal CompilerDescription CreateNewCompiler(ArBasicsImport.IdentifiableData data, ImplementationEntity ownerElement, ImplementationNode ownerNode)
        {
            // The compiler is created from the short name only, with null as its second argument,
            // and is added to the owning implementation.
            CompilerDescription result = new CompilerDescription(data.name, null);
            ownerElement.AddCompiler(result);
            return result;
        }

        internal void LinkMemorySectionToSwAddrMethod(DelayedReference reference)
        {
            // The as-cast yields null both when the search finds nothing and when it finds another
            // type; in either case no link is added.
            SwAddrMethod method = parent.SearchAndHandle(reference, typeof(SwAddrMethod), "MEMORY-SECTION", "SW-ADDR-METHOD") as SwAddrMethod;
            if (method != null)
            {
                MemorySection section = reference.entity as MemorySection;
                section.AddSwAddrMethodRef(method);
            }
        }

        internal ResourceConsumption CreateNewResourceConsumption(ArBasicsImport.IdentifiableData data, ImplementationEntity ownerElement, ImplementationNode ownerNode)
        {
            // The implementation entity creates and sets the resource consumption itself; this
            // method only returns it.
            ResourceConsumption result = ownerElement.SetNewResourceConsumption();
            return result;
        }
    }
}
