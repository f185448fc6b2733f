using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    using Conversion = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion;
    /// <summary>
    /// Provides conversion functions for reading Autosar InternalBehaviour element
    /// </summary>
    public class ArInternalBehaviorConversionHelper
    {
        /// <summary>
        /// Shared conversion context: it supplies the current file name, element search, result
        /// node enabling, the intermediate result collections and, through its parents, message
        /// submission and exception reporting.
        /// </summary>
        private ArConversionContext @parent;
        /// <summary>
        /// Used to copy the parsed name data of each created element into its entity.
        /// </summary>
        private ArBasicsImport basics;
        /// <summary>
        /// References from an internal behaviour node to the component type that owns it.
        /// LinkBehaviorToAswcType resolves them.
        /// </summary>
        List<DelayedReference> internalBehaviorToAswcType =
            new List<DelayedReference>();
        /// <summary>
        /// Runnable-to-exclusive-area references of the implicit kind. The resolved area node is
        /// also cloned under the runnable node.
        /// </summary>
        List<DelayedReference> runnableToExclusiveAreaImplicit =
            new List<DelayedReference>();
        /// <summary>
        /// Runnable-to-exclusive-area references of the explicit kind. These only add a usage
        /// detail and no cloned node.
        /// </summary>
        List<DelayedReference> runnableToExclusiveAreaExplicit =
            new List<DelayedReference>();
        /// <summary>
        /// Read usages of inter-runnable variables, queued by CreateReadVariableUsage and resolved
        /// in HandleLocalReferences.
        /// </summary>
        List<DelayedReference> delayedVariableReadReference =
            new List<DelayedReference>();
        /// <summary>
        /// Mode declaration references that become disabled modes of an RTE event in
        /// LinkModeDepToEvent. No link step empties this list; only Clear does.
        /// </summary>
        List<DelayedReference> modeDepLink =
            new List<DelayedReference>();
        /// <summary>
        /// Write usages of inter-runnable variables, queued by CreateWriteVariableUsage and
        /// resolved in HandleLocalReferences.
        /// </summary>
        List<DelayedReference> delayedVariableWriteReference =
            new List<DelayedReference>();
        /// <summary>
        /// Events whose operation was already copied from a resolved operation access.
        /// LinkEventSourcetToEvent refreshes each one from the access's current target.
        /// </summary>
        List<KeyValuePair<OperationRelatedRteEvent, OperationAccessDetail>> delayedEventSourceToEvent =
            new List<KeyValuePair<OperationRelatedRteEvent, OperationAccessDetail>>();
        /// <summary>
        /// Data type references of variables, resolved in LinkTypeToVariables through a project
        /// search, then an upgraded standard type name, then a built-in default type.
        /// </summary>
        List<DelayedReference> delayedTypeRefToVariable =
            new List<DelayedReference>();
        /// <summary>
        /// Data element references of interface-element-related events. The type part is shortened
        /// by GetLastQualifiers before it is stored here.
        /// </summary>
        List<ContextReferenceInfo> delayedInterfaceElementToEvent =
            new List<ContextReferenceInfo>();
        /// <summary>
        /// Server operation references of operation-invoked events. The full type reference is
        /// stored here and shortened only when it is searched.
        /// </summary>
        List<ContextReferenceInfo> delayedServerOperationToEvent =
            new List<ContextReferenceInfo>();
        /// <summary>
        /// Init value references of inter-runnable variables, resolved to a copy of a constant
        /// value in LinkInitValue.
        /// </summary>
        List<DelayedReference> delayedInitValues =
            new List<DelayedReference>();
        /// <summary>
        /// Each wait point paired with the last path segment of its trigger reference, which is
        /// matched by name against the behaviour's RTE events.
        /// </summary>
        List<KeyValuePair<string, WaitPoint>> waitPointToEvent =
            new List<KeyValuePair<string, WaitPoint>>();
        /// <summary>
        /// Data element references of data access details, queued by HandleDataIRefForDataAccess
        /// for the second pass.
        /// </summary>
        List<ContextReferenceInfo> interfaceElementToDataAccess =
            new List<ContextReferenceInfo>();
        /// <summary>
        /// Operation references of server call points, queued by
        /// HandleOperationIRefForOperationAccess for the second pass.
        /// </summary>
        List<ContextReferenceInfo> interfaceElementToOperationAccess =
            new List<ContextReferenceInfo>();
        /// <summary>
        /// Mode references of mode switch events. The mode reference is kept unshortened and
        /// searched from the event's package node.
        /// </summary>
        List<ContextReferenceInfo> delayedModeToEvent =
            new List<ContextReferenceInfo>();
        /// <summary>
        /// Port references of port argument lists, resolved in LinkArgumentPortLists.
        /// </summary>
        List<DelayedReference> delayedPortArgumentListToPort =
            new List<DelayedReference>();
        /// <summary>
        /// Communication approach per variable, with true meaning explicit. It is read by
        /// IsCommunictionExplicit and emptied at the end of HandleLocalReferences, so it only spans
        /// one behaviour.
        /// </summary>
        List<KeyValuePair<InterRunnableVariable, bool>> variableToAccessType =
            new List<KeyValuePair<InterRunnableVariable, bool>>();
        /// <summary>
        /// Constants with their parsed raw values. LinkPortArgumentValues converts each value
        /// through the referenced type's scaling; no link step empties this list, only Clear does.
        /// </summary>
        List<KeyValuePair<DataTypeAssociatedConstant, ConstantValueContainer>> portArgumentValues =
            new List<KeyValuePair<DataTypeAssociatedConstant, ConstantValueContainer>>();
        /// <summary>
        /// Start-on-event references with the event they belong to. Only the last path segment is
        /// used when the runnable is looked up.
        /// </summary>
        List<KeyValuePair<string, RteEvent>> eventToRunnable =
            new List<KeyValuePair<string, RteEvent>>();
        /// <summary>
        /// Server call point references of asynchronous return events, resolved by a search from
        /// the behaviour node.
        /// </summary>
        List<KeyValuePair<string, AsynchronousServerCallReturnEvent>> eventToServerCallPoint =
            new List<KeyValuePair<string, AsynchronousServerCallReturnEvent>>();
        /// <summary>
        /// Data send point references of data-send-completed events, resolved by a search from the
        /// behaviour node.
        /// </summary>
        List<KeyValuePair<string, DataSendCompletedEvent>> eventToDataSend =
            new List<KeyValuePair<string, DataSendCompletedEvent>>();

        /// <summary>
        /// A queued two-part reference. partReference is searched first and must yield a PortType;
        /// typeReference is then searched inside a temporary node wrapping that port type.
        /// </summary>
        private class ContextReferenceInfo
        {
            internal string partReference;

            internal string typeReference;

            /// <summary>
            /// The result node of the element that holds the reference. Its ParentPackageNode is
            /// the search start, and its ArPath and Name are used when an exception is reported.
            /// </summary>
            internal ArResultNode referencersNode;

            /// <summary>
            /// The constructor's second argument is stored in partReference, so callers pass the
            /// translated port context there.
            /// </summary>
            internal ContextReferenceInfo(ArResultNode node, string contextReference, string typeReference)
            {
                this.referencersNode = node;
                this.partReference = contextReference;
                this.typeReference = typeReference;
            }
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="basics"></param>
        public ArInternalBehaviorConversionHelper(ArConversionContext parent, ArBasicsImport basics)
        {
            this.@parent = parent;
            this.basics = basics;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        internal ArResultNode CreateInternalBehaviour(ArBasicsImport.IdentifiableData data, ArResultNode parentNode)
        {
            // The entity is created with placeholder arguments; LinkBehaviorToAswcType later moves
            // the node and sets the real owner.
            var result = new InternalBehaviourEntity(ArBasicsImport.OrDummy);
            // Until its component type is linked, the behaviour is owned by the dummy component.
            result.TrySetOwner(ArBasicsImport.AswcDummy, null);
            basics.ExtractNamedEntity(result, data);
            ((ArPackage)parentNode.Entity).InternalBehaviours.AddWithoutTests(result);
            InternalBehaviourNode node = new InternalBehaviourNode(result, @parent.CurrentFileName);
            parentNode.AddChild(node);
            node.Parent = parentNode;
            // Links the new node to a matching element already present in the project, as found by
            // SearchInProject.
            node.PackagePartner = @parent.SearchInProject(node);
            return node;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        internal void AddInternalBehaviourReference(DelayedReference reference)
        {
            // Empty references are dropped here, so the link step never sees them; every other
            // Add* method in this class filters the same way.
            if (!reference.IsEmpty())
            {
                internalBehaviorToAswcType.Add(reference);
            }
        }

        /// <summary>
        /// Links the internal behaviors to the software components they belong to.
        /// </summary>
        internal void LinkBehaviorToAswcType()
        {
            // When the import targets a single atomic component type or value, nothing is moved
            // and the queue is left as it is; in that case only Clear empties it.
            if (@parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType || @parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentValue)
            {
                return;
            }
            foreach (DelayedReference pair in internalBehaviorToAswcType)
            {
                // The search starts at the behaviour node's parent. Because the node is passed by
                // ref, afterwards it refers to whatever the search found, or to nothing.
                ArResultNode node = pair.Node.Parent;
                @parent.SearchElement(pair.referenceContent, ref node);
                // The behaviour is moved only when the found node is a component node other than
                // the behaviour node itself; any other result is ignored without a message.
                if (node != null && node is AtomicSoftwareComponentNode && pair.Node != node)
                {
                    // Moving the node puts the behaviour under its component in the result tree.
                    // Enabling it and setting the owner then replace the dummy owner set in
                    // CreateInternalBehaviour.
                    pair.Node.MoveTo(node);
                    pair.Node.PotentiallyEnabled = true;
                    pair.Node.Entity.TrySetOwner(node.Entity);
                }
            }
            // The queue is cleared so that a later call does not move the same behaviours again.
            internalBehaviorToAswcType.Clear();
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behavior"></param>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        internal ExclusiveArea CreateExclusiveArea(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, ArResultNode parentNode)
        {
            var result = new ExclusiveArea(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(result, data);
            // TryAdd returns false when the behaviour already holds an area of this name, and the
            // duplicate is turned into a NameCollisionException. Each Create* method in this class
            // follows the same rule for its own collection.
            if (!behavior.ExclusiveAreas.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode area = new ArResultNode(result, @parent.CurrentFileName);
            parentNode.AddChild(area);
            // The area node is enabled right away, unlike runnable and event nodes, which are only
            // added as children.
            @parent.EnableResultNode(area);
            return result;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private ExecutionOptimizationType ExtractExecutionOptimizationType(String val)
        {
            // Matching ignores case: "execution-time" yields ExecutionTime, and any unrecognised
            // text, the empty string included, falls back to CodeSize. A null argument throws on
            // ToUpperInvariant.
            val = val.ToUpperInvariant();
            switch (val)
            {
                case "CODE-SIZE":
                    return ExecutionOptimizationType.CodeSize;
                case "EXECUTION-TIME":
                    return ExecutionOptimizationType.ExecutionTime;
                default:
                    return ExecutionOptimizationType.CodeSize;
            }
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behavior"></param>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        internal ArResultNode CreateRunnable(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, ArResultNode parentNode)
        {
            Runnable result = new Runnable(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(result, data);
            // Runnable names must be unique within one behaviour. SearchRunnable relies on this
            // when it returns the first runnable whose name matches.
            if (!behavior.Runnables.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }

            ArResultNode runnableNode = new ArResultNode(result, @parent.CurrentFileName);
            parentNode.AddChild(runnableNode);
            return runnableNode;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="runnable"></param>
        /// <param name="parentNode"></param>
        internal void CreateDataReadAccessDetail(XmlReader reader, Runnable runnable, ArResultNode parentNode)
        {
            // The reader must be positioned on the identifiable content of the access element;
            // ParseIdentifiable advances it so that DATA-ELEMENT-IREF can be read next.
            ArBasicsImport.IdentifiableData namedData = @parent.Parent.ParseIdentifiable(reader);
            DataAccessDetail result = new DataAccessDetail(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(result, namedData);
            // An implicit read. The write, send and receive variants differ from this method only
            // in the access type they set.
            result.AccessType = DataAccessTypeEnum.ImplicitRead;
            if (!runnable.DataAccess.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode node = new ArResultNode(result, @parent.CurrentFileName);
            parentNode.AddChild(node);
            // The context reference is parsed against the new access node, so the queued info
            // later reports and searches relative to that node.
            DelayedContextReference reference = @parent.Parent.ParseContextReference(reader, node, "DATA-ELEMENT-IREF");
            var contextRef = ArConversionContext.TranslateContextReference(reference.contextRefs);
            // The port part and the data element part are queued for
            // LinkInterfaceElementsToDataAccess rather than resolved now, because the port may not
            // be read yet.
            this.HandleDataIRefForDataAccess(contextRef, reference.typeRef.referenceContent, node);
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="runnable"></param>
        /// <param name="node"></param>
        internal void CreateDataWriteAccessDetail(XmlReader reader, Runnable runnable, ArResultNode node)
        {
            DataAccessDetail result = new DataAccessDetail(ArBasicsImport.OrDummy);
            ArBasicsImport.IdentifiableData namedData = @parent.Parent.ParseIdentifiable(reader);
            basics.ExtractNamedEntity(result, namedData);
            // The access type is set before TryAdd, so a colliding entry is rejected with its type
            // already set.
            result.AccessType = DataAccessTypeEnum.ImplicitWrite;
            if (!runnable.DataAccess.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode dataNode = new ArResultNode(result, @parent.CurrentFileName);
            node.AddChild(dataNode);
            DelayedContextReference contextRef = null;
            // Both element names shown here are accepted, and the name actually read is passed on
            // to ParseContextReference.
            if (reader.LocalName == "DATA-ELEMEMENT-IREF" || reader.LocalName == "DATA-ELEMENT-IREF")
            {
                contextRef = @parent.Parent.ParseContextReference(reader, dataNode, reader.LocalName);
            }
            string contextTranslated = ArConversionContext.TranslateContextReference(contextRef.contextRefs);
            // The data element is resolved in the second pass, as for the read variant.
            this.HandleDataIRefForDataAccess(contextTranslated, contextRef.typeRef.referenceContent, dataNode);
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        internal void AddExclusiveAreaRefImplicit(DelayedReference reference)
        {
            if (!reference.IsEmpty())
            {
                // Queued for LinkRunnableToExclusiveAreaImplicit in ProcessSecondPass.
                this.runnableToExclusiveAreaImplicit.Add(reference);
            }
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        internal void AddInExclusiveAreaRefExplicit(DelayedReference reference)
        {
            if (!reference.IsEmpty())
            {
                // Queued for LinkRunnableToExclusiveAreaExplicit in ProcessSecondPass.
                this.runnableToExclusiveAreaExplicit.Add(reference);
            }
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behavior"></param>
        /// <param name="behaviorNode"></param>
        /// <returns></returns>
        internal ArResultNode CreateInterrunnableVariable(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, ArResultNode behaviorNode)
        {
            InterRunnableVariable result = new InterRunnableVariable(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(result, data);
            // Variable names must be unique within the behaviour's inter-runnable variables.
            if (!behavior.InterRunnableVariables.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode variableNode = new ArResultNode(result, @parent.CurrentFileName);
            behaviorNode.AddChild(variableNode);
            return variableNode;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        internal void AddInitvalueRefToInterrunnable(DelayedReference reference)
        {
            if (!reference.IsEmpty())
            {
                // Queued for LinkInitValues, which runs in ProcessSecondPass.
                this.delayedInitValues.Add(reference);
            }
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="approach"></param>
        /// <param name="interRunnableVariable"></param>
        internal void HandleCommunitationApproach(string approach, InterRunnableVariable interRunnableVariable)
        {
            // A missing approach or variable leaves both the variable and the access-type list
            // unchanged.
            if (approach == null || interRunnableVariable == null)
            {
                return;
            }
            // Matching ignores case. For example "explicit" records true and sets Explicit; any
            // other text, such as "none", is ignored.
            approach = approach.ToUpperInvariant();
            switch (approach)
            {
                case "EXPLICIT":
                    {
                        // The recorded flag is consulted later when read and write usages of this
                        // variable are linked.
                        variableToAccessType.Add(new KeyValuePair<InterRunnableVariable, bool>(interRunnableVariable, true));
                        interRunnableVariable.CommunicationApproach = CommunicationApproachType.Explicit;
                        break;
                    }

                case "IMPLICIT":
                    {
                        variableToAccessType.Add(new KeyValuePair<InterRunnableVariable, bool>(interRunnableVariable, false));
                        interRunnableVariable.CommunicationApproach = CommunicationApproachType.Implicit;
                        break;
                    }

                default:
                    {
                        return;
                    }
            }
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        internal void CreateReadVariableUsage(DelayedReference reference)
        {
            // Queued for LinkDelayedReadVariableReferences, which runs from HandleLocalReferences.
            if (!reference.IsEmpty())
            {
                this.delayedVariableReadReference.Add(reference);
            }
        }

        /// <summary>
        /// Links the read variables of runnables to the appropriate interrunnable variable.
        /// </summary>
        internal void LinkDelayedReadVariableReferences()
        {
            foreach (DelayedReference reference in delayedVariableReadReference)
            {
                // The search starts at the parent of the runnable node, which is the behaviour
                // node.
                ArResultNode node = reference.Node.Parent;
                InterRunnableVariable searchResult = @parent.SearchElement(reference.referenceContent, ref node) as InterRunnableVariable;
                if (searchResult != null)
                {
                    UsedInterRunnableVariableDetail arxmlAccess = new UsedInterRunnableVariableDetail(searchResult)
                    {
                        AccessType = VariableAccessType.Read
                    };
                    // The approach is taken from variableToAccessType. A variable with no recorded
                    // approach is set to Implicit, so each linked usage ends with a definite
                    // approach on its target.
                    if (IsCommunictionExplicit(searchResult))
                    {
                        arxmlAccess.AssociatedVariableTarget.CommunicationApproach = CommunicationApproachType.Explicit;
                    }
                    else
                    {
                        arxmlAccess.AssociatedVariableTarget.CommunicationApproach = CommunicationApproachType.Implicit;
                    }
                    ((Runnable)reference.Node.Entity).UsedInterRunnableVariablesDetail.Add(arxmlAccess);
                }
                else
                {
                    // An unresolved variable is reported as an optional reference with a link to
                    // the source file, and the loop goes on with the next reference.
                    @parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(reference.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", reference.file), "INTERNAL-BEHAVIOR",
                            reference.Node.Name, "INTERRUNNABLE-VARIABLE", reference.referenceContent));
                }
            }
            // Cleared so that the next behaviour starts with an empty queue.
            delayedVariableReadReference.Clear();
        }

        /// <summary>
        /// Assembles the name of the given Autosar object.
        /// The name is fully qualified except that is terminates at the internal behavior
        /// </summary>
        /// <param name="entity">the entity that is qualified</param>
        /// <returns></returns>
        string GetSemiQualifiedName(HierarchicallyEntity entity)
        {
            // Example: variable "V" owned by runnable "R", which is owned by behaviour "IB". The
            // result starts as "V", the loop prepends "R" to give "R.V" and stops at IB, and the
            // final step gives "IB.R.V".
            string semiQualifiedName = string.Empty;
            if (entity is NamedEntity)
            {
                semiQualifiedName = (entity as NamedEntity).Name;
            }
            // The walk climbs owners up to, but not including, an internal behaviour. Owners that
            // are not named entities are stepped over without adding a segment.
            while (entity.Owner != null && !(entity.Owner is InternalBehaviourEntity))
            {
                if (entity.Owner is NamedEntity)
                {
                    semiQualifiedName = (entity.Owner as NamedEntity).Name + "." + semiQualifiedName;
                }
                entity = entity.Owner;
            }
            // The behaviour's own name is added only when the walk actually stopped at one. A
            // chain without a behaviour yields every named owner up to the root instead.
            if (entity.Owner is InternalBehaviourEntity)
            {
                semiQualifiedName = (entity.Owner as NamedEntity).Name + "." + semiQualifiedName;
            }
            return semiQualifiedName;
        }

        /// <summary>
        /// The IsCommunicationExplicit method supports the import in the case a communication approach is specified twice ... 
        /// e.g. for the read variable usage and for the definition of the variable
        /// </summary>
        /// <param name="searchResult"></param>
        /// <returns></returns>
        private bool IsCommunictionExplicit(InterRunnableVariable searchResult)
        {
            // The result is false for null, and false for a variable that has no recorded
            // approach.
            if (searchResult == null)
            {
                return false;
            }
            bool returnValue = false;
            // The first recorded entry for the variable wins. If HandleCommunitationApproach
            // recorded both true and false for one variable, the earlier call decides.
            foreach (var item in variableToAccessType)
            {
                if (item.Key == searchResult)
                {
                    returnValue = item.Value;
                    break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Links a runnable to its dedicated exclusive area and considers the implicit read.
        /// </summary>
        internal void LinkRunnableToExclusiveAreaImplicit()
        {
            // Each reference is linked inside its own try, so an exception is reported with the
            // runnable's path and name and the remaining references are still processed.
            foreach (DelayedReference pair in runnableToExclusiveAreaImplicit)
            {
                try
                {
                    RunnableToExclusiveImplicit(pair);
                }
                catch (Exception e)
                {
                    @parent.Parent.ReportException(e, pair.Node.ArPath, pair.Node.Name);
                }
            }
            runnableToExclusiveAreaImplicit.Clear();
        }

        /// <summary>
        /// used for RunnableToExclusiveAreaImplicit
        /// </summary>
        /// <param name="pair"></param>
        private void RunnableToExclusiveImplicit(DelayedReference pair)
        {
            // The search starts at the behaviour node, and on success node is left on the found
            // area's node.
            ArResultNode node = pair.Node.Parent;
            ExclusiveArea searchResult = @parent.SearchElement(pair.referenceContent, ref node) as ExclusiveArea;
            if (searchResult != null)
            {
                UsedExclusiveAreaDetail exclusiveArea = new UsedExclusiveAreaDetail(searchResult);
                // The area is recorded as used implicitly.
                exclusiveArea.UsageType = ExclusiveAreaUsageEnum.Implicit;
                ((Runnable)pair.Node.Entity).UsedExclusiveAreasDetails.Add(exclusiveArea);
                if (node != null)
                {
                    // A clone of the area node is added under the runnable node, so the usage also
                    // shows up in the result tree; the explicit variant does not do this.
                    ArResultNode areaNode = node.Clone();
                    pair.Node.AddChild(areaNode);
                }
            }
            else
            {
                // An area that is not found is reported as an optional reference and not thrown.
                @parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(pair.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", pair.file), "RUNNABLE",
                        pair.Node.Name, "EXCLUSIVE-AREA", pair.referenceContent));
            }
        }

        /// <summary>
        /// Links a runnable to its exclusive area with consideration of the explicit read
        /// </summary>
        internal void LinkRunnableToExclusiveAreaExplicit()
        {
            // As in the implicit variant, a failure is reported per reference and the loop
            // continues.
            foreach (DelayedReference pair in runnableToExclusiveAreaExplicit)
            {
                try
                {
                    RunnableToExclusiveAreaExplicit(pair);
                }
                catch (Exception e)
                {
                    @parent.Parent.ReportException(e, pair.Node.ArPath, pair.Node.Name);
                }
            }
            runnableToExclusiveAreaExplicit.Clear();
        }

        /// <summary>
        /// used for RunnableToExclusiveAreaExplicit
        /// </summary>
        /// <param name="pair"></param>
        private void RunnableToExclusiveAreaExplicit(DelayedReference pair)
        {
            ArResultNode node = pair.Node.Parent;
            ExclusiveArea searchResult = @parent.SearchElement(pair.referenceContent, ref node) as ExclusiveArea;
            if (searchResult != null)
            {
                UsedExclusiveAreaDetail exclusiveArea = new UsedExclusiveAreaDetail(searchResult);
                // Only the usage detail is added; no cloned node is attached to the runnable.
                exclusiveArea.UsageType = ExclusiveAreaUsageEnum.Explicit;
                ((Runnable)pair.Node.Entity).UsedExclusiveAreasDetails.Add(exclusiveArea);
            }
            else
            {
                @parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(pair.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", pair.file),
                    "RUNNABLE", pair.Node.Name, "EXCLUSIVE-AREA", pair.referenceContent));
            }
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        internal void CreateWriteVariableUsage(DelayedReference reference)
        {
            if (!reference.IsEmpty())
            {
                // Queued for LinkDelayedWriteVariableReferences, which runs from
                // HandleLocalReferences.
                this.delayedVariableWriteReference.Add(reference);
            }
        }

        /// <summary>
        /// Links the interrunnable variables explicitly written in runnables to the corresponding dedicated variable.
        /// </summary>
        internal void LinkDelayedWriteVariableReferences()
        {
            foreach (DelayedReference reference in delayedVariableWriteReference)
            {
                ArResultNode node = reference.Node.Parent;
                InterRunnableVariable searchResult = @parent.SearchElement(reference.referenceContent, ref node) as InterRunnableVariable;
                if (searchResult != null)
                {
                    UsedInterRunnableVariableDetail arxmlAccess = new UsedInterRunnableVariableDetail(searchResult)
                    {
                        AccessType = VariableAccessType.Write
                    };
                    // The communication approach is settled exactly as for read usages.
                    if (IsCommunictionExplicit(searchResult))
                    {
                        arxmlAccess.AssociatedVariableTarget.CommunicationApproach = CommunicationApproachType.Explicit;
                    }
                    else
                    {
                        arxmlAccess.AssociatedVariableTarget.CommunicationApproach = CommunicationApproachType.Implicit;
                    }
                    ((Runnable)reference.Node.Entity).UsedInterRunnableVariablesDetail.Add(arxmlAccess);
                    // Unlike read usages, write usages also get a clone of the variable node under
                    // the runnable node.
                    if (node != null)
                    {
                        ArResultNode selectedNode = node.Clone();
                        reference.Node.AddChild(selectedNode);
                    }
                }
                else
                {
                    // Unresolved targets are reported with RUNNABLE as the referring element kind.
                    @parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(reference.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", reference.file), "RUNNABLE",
                            reference.Node.Name, "INTERRUNNABLE-VARIABLE", reference.referenceContent));
                }
            }
            delayedVariableWriteReference.Clear();
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="runnable"></param>
        /// <param name="node"></param>
        internal void CreateAsynchronousServerCallPoint(System.Xml.XmlReader reader, Runnable runnable, ArResultNode node)
        {
            OperationAccessDetail result = new OperationAccessDetail(ArBasicsImport.OrDummy);
            ArBasicsImport.IdentifiableData namedData = @parent.Parent.ParseIdentifiable(reader);
            basics.ExtractNamedEntity(result, namedData);
            // The access type is fixed before the name check; ParseServerCallBody then fills in
            // the operation reference and the timeout.
            result.AccessType = OperationAccessTypeEnum.Synchronous;
            if (!runnable.OperationAccess.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }

            ArResultNode accessNode = new ArResultNode(result, @parent.CurrentFileName);
            node.AddChild(accessNode);
            // The body parser is shared with CreateSynchronousServerCallPoint.
            this.ParseServerCallBody(reader, result, accessNode);
        }

        private void ParseServerCallBody(System.Xml.XmlReader reader, OperationAccessDetail component, ArResultNode result)
        {
            // OPERATION-IREFS is optional. When present it must come before TIMEOUT, because each
            // part is read only once, in this order.
            if (ArBasicsImport.PassElement(reader, "OPERATION-IREFS"))
            {
                DelayedContextReference reference = @parent.Parent.ParseContextReference(reader, result, "OPERATION-IREF");
                var contextRef = ArConversionContext.TranslateContextReference(reference.contextRefs);
                // The operation reference is queued for LinkInterfaceElementsToOperationAccess
                // instead of being resolved now.
                this.HandleOperationIRefForOperationAccess(contextRef, reference.typeRef.referenceContent, result);
                ArBasicsImport.PassEndElement(reader, "OPERATION-IREFS");
            }
            if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
            {
                // The timeout text is converted to a double through the data type conversion
                // helper.
                component.Timeout = ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
            }
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        internal void AddTypeRefToVariable(DelayedReference reference)
        {
            if (!reference.IsEmpty())
            {
                // Queued for LinkTypeToVariables in ProcessSecondPass.
                this.delayedTypeRefToVariable.Add(reference);
            }
        }

        /// <summary>
        /// Links a type to the variables implementing that type
        /// </summary>
        private void LinkTypeToVariables()
        {
            // An exception while linking one type is reported with the variable node's path and
            // name, and the rest of the queue is still processed.
            foreach (DelayedReference reference in delayedTypeRefToVariable)
            {
                try
                {
                    LinkTypeToVariable(reference);
                }
                catch (Exception e)
                {
                    @parent.Parent.ReportException(e, reference.Node.ArPath, reference.Node.Name);
                }
            }
            delayedTypeRefToVariable.Clear();
        }

        /// <summary>
        /// used for LinkTypeToVariables
        /// </summary>
        /// <param name="var"></param>
        private void LinkTypeToVariable(DelayedReference var)
        {
            // The search starts at the package that contains the variable's node.
            ArResultNode parentPackageNode = var.Node.ParentPackageNode;
            //1 Test typeDef
            DataType searchResult = @parent.SearchElement(var.referenceContent, ref parentPackageNode) as DataType;
            // 2 Test Autosar StandardTypes
            if (searchResult == null)
            {
                // When the reference as written is not found, it is rewritten by
                // UpgradeAutosarTypeReference and searched again.
                string integralTypeName = ArDataTypeConversionHelper.UpgradeAutosarTypeReference(var.referenceContent);
                // The start node is reset, because the first search takes it by ref and may have
                // changed it.
                parentPackageNode = var.Node.ParentPackageNode;
                searchResult = @parent.SearchElement(integralTypeName, ref parentPackageNode) as DataType;
                if (searchResult == null)
                {
                    // The last fallback is a built-in default Autosar type for the upgraded name.
                    // Such a type is stored through the data type helper before it is used.
                    searchResult = ArDataTypeConversionHelper.GetDefaultAutosarType(integralTypeName);
                    if (searchResult != null)
                    {
                        @parent.DataTypeHelper.StoreAutosarStandardType(searchResult);
                    }
                }
            }
            if (searchResult != null)
            {
                // A new DataTypePart wraps the found type. Its non-public id field on Identifiable
                // is set to a fresh Guid by reflection before InitializeByORMapper and
                // MakePersistent run, so the part carries its own identity when it is initialised.
                DataTypePart dtp = new DataTypePart(default(ORInitialize));
                typeof(Identifiable).InvokeMember(
                    "id", System.Reflection.BindingFlags.SetField
                    | System.Reflection.BindingFlags.NonPublic
                    | System.Reflection.BindingFlags.Instance, null,
                    dtp, new Object[] { Guid.NewGuid() });
                dtp.InitializeByORMapper();
                dtp.MakePersistent();
                // The part's library reference points at the found type, and the part becomes the
                // variable's data type. The node entity must be a Variable, or the assignment
                // throws and is reported by LinkTypeToVariables.
                dtp.LibraryReference.Update(searchResult);
                (var.Node.Entity as Variable).DataType = dtp;
                // A type node is cloned under the variable node, and marked as referenced by it,
                // only when the last search left a node behind.
                if (parentPackageNode != null)
                {
                    ArResultNode datatypeNode = parentPackageNode.Clone();
                    var.Node.AddChild(datatypeNode);
                    parentPackageNode.AddReferencedBy(var.Node);
                }
            }
            else
            {
                // A type that is found by none of the three lookups is reported as an optional
                // reference.
                @parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(var.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", var.file),
                       "INTERRUNNABLE-VARIABLE", var.Node.Name, "data type", var.referenceContent));
            }
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behavior"></param>
        /// <param name="resultNode"></param>
        /// <returns></returns>
        internal ArResultNode CreateAsynchronousServerCallReturnsEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, ArResultNode resultNode)
        {
            AsynchronousServerCallReturnEvent result = new AsynchronousServerCallReturnEvent(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(result, data);
            // RTE events share one name space in the behaviour, so two events of different kinds
            // with the same name also collide.
            if (!behavior.RteEvents.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode node = new ArResultNode(result, @parent.CurrentFileName);
            resultNode.AddChild(node);
            return node;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="event_"></param>
        /// <param name="behaviorNode"></param>
        internal void HandleServerCallPoint(string reference, AsynchronousServerCallReturnEvent event_, ArResultNode behaviorNode)
        {
            // The reference is not checked for null here. It is resolved in
            // LinkEventToServerCallPoint during HandleLocalReferences.
            eventToServerCallPoint.Add(new KeyValuePair<string, AsynchronousServerCallReturnEvent>(reference, event_));
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="eventNode"></param>
        private void HandleEventSourceRef(string reference, ArResultNode eventNode)
        {
            // A null reference leaves the event without an event source.
            if (reference == null)
            {
                return;
            }
            // Unlike most references in this class, this one is resolved at once, searching from
            // the event's package node.
            ArResultNode parentPackageNode = eventNode.ParentPackageNode;
            OperationAccessDetail foundAccess = @parent.SearchElement(reference, ref parentPackageNode) as OperationAccessDetail;
            if (foundAccess == null)
            {
                string qualifiedName = GetSemiQualifiedName(eventNode.Entity);
                // A missing access is reported with the event's semi-qualified name, for example
                // "IB.Ev".
                @parent.Parent.Parent.SubmitMessage(new MissingEventSource(reference, qualifiedName));
                return;
            }
            // The event node must hold an OperationRelatedRteEvent. The operation is copied now,
            // and the queued pair lets LinkEventSourcetToEvent refresh it in the second pass.
            OperationRelatedRteEvent opEvent = eventNode.Entity as OperationRelatedRteEvent;
            opEvent.TrySetAssociatedOperation(foundAccess.AssociatedOperation);
            delayedEventSourceToEvent.Add(new KeyValuePair<OperationRelatedRteEvent, OperationAccessDetail>(opEvent, foundAccess));
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="event_"></param>
        internal void HandleStartOnEventRef(string reference, RteEvent event_)
        {
            // A null reference is not queued, so the event stays without a runnable and no message
            // is submitted.
            if (reference == null)
            {
                return;
            }
            eventToRunnable.Add(new KeyValuePair<string, RteEvent>(reference, event_));
        }

        /// <summary>
        /// @due to the limitation of the ARXML-CodingBlocks for allowing cross file references but not cross file qualified references we can not allow the more general
        /// qualified names but require unqualified names in for the AUTOSAR-Event to Runnable relation (unique identification)
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="behavior"></param>
        /// <returns></returns>
        private Runnable SearchRunnable(string reference, InternalBehaviourEntity behavior)
        {
            // Example: "/Pkg/Comp/IB/Run1" splits into four steps, and only "Run1" is compared
            // with runnable names. A reference of "/" or "" has no steps and yields null.
            string[] steps = reference.Split(new Char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (steps.Length < 1)
            {
                return null;
            }
            // The search is limited to the runnables of the given behaviour, and the comparison is
            // an exact, case-sensitive name match.
            foreach (Runnable runnable in behavior.Runnables)
            {
                if (runnable.Name == steps[steps.Length - 1])
                {
                    return runnable;
                }
            }
            return null;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behavior"></param>
        /// <param name="resultNode"></param>
        /// <returns></returns>
        internal ArResultNode CreateDataReceivedEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, ArResultNode resultNode)
        {
            DataReceivedEvent result = new DataReceivedEvent(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(result, data);
            if (!behavior.RteEvents.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode node = new ArResultNode(result, @parent.CurrentFileName);
            resultNode.AddChild(node);
            return node;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="node"></param>
        internal void HandleDataIRef(DelayedContextReference reference, ArResultNode node)
        {
            // Without a node there is nothing to attach the resolved element to, so the reference
            // is dropped.
            if (node == null)
            {
                return;
            }
            var solvedContextRef = ArConversionContext.TranslateContextReference(reference.contextRefs);
            // The type reference is shortened with GetLastQualifiers before it is queued, because
            // it is later searched inside the port type node rather than from a package.
            ContextReferenceInfo info = new ContextReferenceInfo(node, solvedContextRef, ArConversionContext.GetLastQualifiers(reference.typeRef.referenceContent, 2));
            delayedInterfaceElementToEvent.Add(info);
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="node"></param>
        internal void HandleModeIRef(DelayedContextReference reference, ArResultNode node)
        {
            // The port context is translated first so that both parts can be checked for null
            // before anything is queued.
            var portReferenceTranslated = ArConversionContext.TranslateContextReference(reference.contextRefs);
            string modeReference = reference.typeRef.referenceContent;
            if (modeReference == null || portReferenceTranslated == null)
            {
                return;
            }
            // The mode reference is stored in full; LinkModeToEvent searches it from the event's
            // package node.
            ContextReferenceInfo info = new ContextReferenceInfo(node, portReferenceTranslated, modeReference);
            delayedModeToEvent.Add(info);
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behavior"></param>
        /// <param name="resultNode"></param>
        /// <returns></returns>
        internal ArResultNode CreateDataSendCompletedEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, ArResultNode resultNode)
        {
            DataSendCompletedEvent result = new DataSendCompletedEvent(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(result, data);
            if (!behavior.RteEvents.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode node = new ArResultNode(result, @parent.CurrentFileName);
            resultNode.AddChild(node);
            return node;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="event_"></param>
        internal void HandleDataDataSendCompletedRef(string reference, DataSendCompletedEvent event_)
        {
            // Queued without a null check; resolved in LinkEventToDataSend during
            // HandleLocalReferences.
            eventToDataSend.Add(new KeyValuePair<string, DataSendCompletedEvent>(reference, event_));
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behavior"></param>
        /// <param name="resultNode"></param>
        /// <returns></returns>
        internal ArResultNode CreateModeSwitchEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, ArResultNode resultNode)
        {
            ModeSwitchEvent result = new ModeSwitchEvent(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(result, data);
            if (!behavior.RteEvents.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode node = new ArResultNode(result, @parent.CurrentFileName);
            resultNode.AddChild(node);
            return node;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behavior"></param>
        /// <param name="resultNode"></param>
        /// <returns></returns>
        internal ArResultNode CreateOperationInvokedEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, ArResultNode resultNode)
        {
            OperationInvokedEvent result = new OperationInvokedEvent(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(result, data);
            if (!behavior.RteEvents.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode node = new ArResultNode(result, @parent.CurrentFileName);
            resultNode.AddChild(node);
            return node;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        internal void HandleOperationIRefForEvent(DelayedContextReference reference, ArResultNode node)
        {
            // The info is queued only when both the translated port context and the type reference
            // exist.
            string portReferenceTranslated = ArConversionContext.TranslateContextReference(reference.contextRefs);
            if (portReferenceTranslated == null || reference.typeRef == null)
            {
                return;
            }
            // The type reference is stored in full here, and LinkOperationToEvent applies
            // GetLastQualifiers when it searches.
            ContextReferenceInfo info = new ContextReferenceInfo(node, portReferenceTranslated, reference.typeRef.referenceContent);
            delayedServerOperationToEvent.Add(info);
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behavior"></param>
        /// <param name="resultNode"></param>
        /// <returns></returns>
        internal ArResultNode CreateTimingEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, ArResultNode resultNode)
        {
            TimingEvent result = new TimingEvent(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(result, data);
            if (!behavior.RteEvents.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode node = new ArResultNode(result, @parent.CurrentFileName);
            resultNode.AddChild(node);
            return node;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="runbleElement"></param>
        /// <param name="resultNode"></param>
        internal WaitPoint CreateWaitPoint(System.Xml.XmlReader reader, Runnable runbleElement, ArResultNode resultNode)
        {
            WaitPoint wait = new WaitPoint(ArBasicsImport.OrDummy);
            ArBasicsImport.IdentifiableData namedData = @parent.Parent.ParseIdentifiable(reader);
            basics.ExtractNamedEntity(wait, namedData);
            // Wait point names must be unique within their runnable.
            if (!runbleElement.WaitPoints.TryAdd(wait, null))
            {
                throw new NameCollisionException(wait.Name);
            }
            ArResultNode waitNode = new ArResultNode(wait, @parent.CurrentFileName);
            resultNode.AddChild(waitNode);
            // TIMEOUT is optional and is read only when it directly follows the identifiable
            // content.
            if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
            {
                wait.Timeout = ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
            }
            return wait;
        }

        /// <summary>
        /// From Element
        /// </summary>
        internal void ProcessSecondPass()
        {
            // Component linking runs first. Each later step drains its own queue and, where it
            // uses a per-item try, reports failures and continues. portArgumentValues and
            // modeDepLink are not emptied by their steps, only by Clear.
            LinkBehaviorToAswcType();
            LinkRunnableToExclusiveAreaImplicit();
            LinkRunnableToExclusiveAreaExplicit();
            // Event sources are refreshed here from the operation accesses resolved during the
            // first pass.
            LinkEventSourcetToEvent();
            LinkTypeToVariables();
            LinkInterfaceElementToEvent();
            LinkOperationsToEvent();
            LinkInitValues();
            LinkInterfaceElementsToDataAccess();
            LinkInterfaceElementsToOperationAccess();
            LinkArgumentPortLists();
            LinkModeToEvent();
            // Port argument values are handled after the other link steps.
            LinkPortArgumentValues();
            LinkModeDepToEvent();
        }

        /// <summary>
        /// From Element
        /// </summary>
        private void LinkPortArgumentValues()
        {
            // Each constant gets its raw value converted through the scaling of its referenced
            // type when one is available; otherwise the raw value is used.
            foreach (var keyValue in portArgumentValues)
            {
                var container = keyValue.Value;
                var dataTypeConstant = keyValue.Key;

                if (dataTypeConstant.CheckGetOwner() && dataTypeConstant.Owner is Namespace)
                {
                    ((dataTypeConstant.Owner as Namespace).QualifiedName).ToString();
                }

                if (container.ReferencedType != null)
                {
                    // The data type instance is set whenever a referenced type exists, whether or
                    // not a conversion follows.
                    dataTypeConstant.SetDataTypeInstance(container.ReferencedType);
                    // Conversion is attempted only when the type has a scaling whose entity type
                    // can be read.
                    if (container.ReferencedType.CheckGetScaling()
                        && container.ReferencedType.Scaling != null
                        && container.ReferencedType.Scaling.CheckGetScalingEntityType())
                    {
                        var scalingType = container.ReferencedType.Scaling.ScalingEntityType;
                        Conversion conversion = scalingType.InternalToPhysConversion;

                        // Without an internal-to-physical conversion, an invertible
                        // physical-to-internal conversion is applied in reverse. For example, with
                        // only a phys-to-internal conversion, the raw value 10 becomes
                        // InvertedConvert(10).
                        if (conversion == null
                            && scalingType.PhysToInternalConversion is IInvertableConversion)
                        {
                            dataTypeConstant.Constant =
                                (scalingType.PhysToInternalConversion as IInvertableConversion).InvertedConvert(container.DoubleValue);
                            // continue skips the raw-value fallback at the end of the loop.
                            continue;
                        }

                        if (conversion != null)
                        {
                            // When an internal-to-physical conversion exists, it takes precedence
                            // over inverting the other direction.
                            dataTypeConstant.Constant = conversion.Convert(container.DoubleValue);
                            continue;
                        }
                    }
                }

                // no conversion possible, assign the value assuming that the data type is just a real type.
                dataTypeConstant.Constant = container.DoubleValue;
            }
        }

        /// <summary>
        /// From Element
        /// </summary>
        private void LinkModeToEvent()
        {
            foreach (ContextReferenceInfo contextRefInfo in this.delayedModeToEvent)
            {
                // The referencing node must hold a ModeSwitchEvent, since the `as` result is used
                // without a check.
                ModeSwitchEvent foundEvent = contextRefInfo.referencersNode.Entity as ModeSwitchEvent;
                ArResultNode node = contextRefInfo.referencersNode.ParentPackageNode;
                node = contextRefInfo.referencersNode.ParentPackageNode;
                // The mode is searched from the event's package node, and the search result, which
                // may be null, is passed straight to Update.
                var onModeEvent = this.@parent.SearchElement(contextRefInfo.typeReference, ref node) as ModeDeclaration;
                foundEvent.Mode.Update(onModeEvent);
            }
            this.delayedModeToEvent.Clear();
        }

        private void LinkArgumentPortLists()
        {
            foreach (DelayedReference reference in this.delayedPortArgumentListToPort)
            {
                // The referenced port type is searched from the package node of the port argument
                // list.
                ArResultNode node = reference.Node.ParentPackageNode;
                PortType foundPortType = @parent.SearchElement(reference.referenceContent, ref node) as PortType;
                // Only a port type with exactly one client-server interface is linked. A found
                // port type with zero or several interfaces is skipped without a message.
                if (foundPortType != null && foundPortType.ClientServerInterfaces.Count == 1)
                {
                    ClientServerInterfacePart foundPart = foundPortType.ClientServerInterfaces[0];
                    if (foundPart == null)
                    {
                        // A null interface part is reported with the list's semi-qualified name.
                        var name = GetSemiQualifiedName(reference.Node.Entity as PortArgumentList);
                        @parent.Parent.Parent.SubmitMessage(new PortArgumentReference(reference.referenceContent, name));

                    }
                    else
                    {
                        (reference.Node.Entity as PortArgumentList).ClientServerInterfacePart.Update(foundPart);
                    }
                    // continue skips the not-found branch for port types that were handled above.
                    continue;
                }
                else if (foundPortType == null)
                {
                    // A port type that is not found is reported as an optional reference.
                    @parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(reference.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", reference.file), "INTERNAL-BEHAVIOR", reference.Node.Name,
                        "port", reference.referenceContent));
                }
            }
            this.delayedPortArgumentListToPort.Clear();
        }

        private void LinkInterfaceElementsToOperationAccess()
        {
            // Each operation reference is linked in its own try, and a failure is reported with
            // the referencing node's path and name.
            foreach (ContextReferenceInfo pair in interfaceElementToOperationAccess)
            {
                try
                {
                    LinkInterfaceElementToOperationAccess(pair);
                }
                catch (Exception e)
                {
                    @parent.Parent.ReportException(e, pair.referencersNode.ArPath, pair.referencersNode.Name);
                }
            }
            interfaceElementToOperationAccess.Clear();
        }

        /// <summary>
        /// used for LinkInterfaceElementsToOperationAccess
        /// </summary>
        /// <param name="var"></param>
        private void LinkInterfaceElementToOperationAccess(ContextReferenceInfo var)
        {
            // First the port type is found from the package node of the access detail.
            ArResultNode portNode = var.referencersNode.ParentPackageNode;
            PortOperationClient clientElement = null;
            PortType portType = null;
            portType = this.@parent.SearchElement(var.partReference, ref portNode) as PortType;
            if (portType != null)
            {
                // A temporary node wrapping the port type scopes the second search, so the
                // shortened operation reference is looked up inside that port.
                ArResultNode tempPortTypeNode = new ArResultNode(portType, this.@parent.CurrentFileName);
                clientElement = this.@parent.SearchElement(var.typeReference, ref tempPortTypeNode, false) as PortOperationClient;
            }
            // A PortOperationClient must be found; a port that is missing or has no matching
            // client element falls through to the message below.
            if (clientElement != null)
            {
                (var.referencersNode.Entity as OperationAccessDetail).TrySetAssociatedOperation(clientElement, null);
                // A healer record holding the access, the element name and the owning
                // client-server part is added to the intermediate results for later processing.
                ArIntermediateResults.OperationAccessToPortHealer portHealer =
                    new ArIntermediateResults.OperationAccessToPortHealer();
                portHealer.operationAccess = var.referencersNode.Entity as OperationAccessDetail;
                portHealer.name = clientElement.Name;
                portHealer.part = clientElement.Owner as ClientServerInterfacePart;
                this.@parent.ArResults.OperationAccessToPortHealing.Add(portHealer);
                return;
            }

            // The message names the unresolved type reference and the access's semi-qualified
            // name.
            var name = GetSemiQualifiedName(var.referencersNode.Entity);
            @parent.Parent.Parent.SubmitMessage(new InterfaceElementToAccess(var.typeReference, name));
        }

        private void LinkInterfaceElementsToDataAccess()
        {
            // Each data reference is linked in its own try, and a failure is reported with the
            // referencing node's path and name.
            foreach (ContextReferenceInfo pair in interfaceElementToDataAccess)
            {
                try
                {
                    LinkInterfaceElementToDataAccess(pair);
                }
                catch (Exception e)
                {
                    @parent.Parent.ReportException(e, pair.referencersNode.ArPath, pair.referencersNode.Name);
                }
            }
            interfaceElementToDataAccess.Clear();
        }

        /// <summary>
        /// used for LinkInterfaceElementsToDataAccess
        /// </summary>
        /// <param name="var"></param>
        private void LinkInterfaceElementToDataAccess(ContextReferenceInfo var)
        {
            // The search is done in two steps, as for operation accesses: the port type from the
            // package node, then the element inside a temporary port type node.
            ArResultNode portNode = var.referencersNode.ParentPackageNode;
            PortDataInterfaceElement dataElement = null;
            PortType portType = null;
            portType = this.@parent.SearchElement(var.partReference, ref portNode) as PortType;
            if (portType != null)
            {
                ArResultNode tempPortTypeNode = new ArResultNode(portType, this.@parent.CurrentFileName);
                dataElement = this.@parent.SearchElement(var.typeReference, ref tempPortTypeNode, false) as PortDataInterfaceElement;
            }
            if (dataElement != null)
            {
                (var.referencersNode.Entity as DataAccessDetail).TrySetAssociatedInterfaceElement(dataElement, null);
                // The healer record goes to ClientAccessPortHealing with the owning
                // sender-receiver part.
                ArIntermediateResults.DataAccessToPortHealer portHealer =
                    new ArIntermediateResults.DataAccessToPortHealer();
                portHealer.operationAccess = var.referencersNode.Entity as DataAccessDetail;
                portHealer.name = dataElement.Name;
                portHealer.part = dataElement.Owner as SenderReceiverInterfacePart;
                this.@parent.ArResults.ClientAccessPortHealing.Add(portHealer);

                return;
            }

            // Reached when the port or the data element cannot be resolved.
            var name = GetSemiQualifiedName(var.referencersNode.Entity);
            @parent.Parent.Parent.SubmitMessage(new InterfaceElementToAccess(var.typeReference, name));
        }

        private void LinkInitValues()
        {
            // Each init value is linked in its own try, and a failure is reported with the
            // variable node's path and name.
            foreach (DelayedReference pair in delayedInitValues)
            {
                try
                {
                    LinkInitValue(pair);
                }
                catch (Exception e)
                {
                    @parent.Parent.ReportException(e, pair.Node.ArPath, pair.Node.Name);
                }
            }
            delayedInitValues.Clear();
        }

        /// <summary>
        /// used for LinkInitValues
        /// </summary>
        /// <param name="var"></param>
        private void LinkInitValue(DelayedReference var)
        {
            ArResultNode parentPackageNode = var.Node.ParentPackageNode;
            ConstantValue searchResult = null;
            // Only a ConstantValue counts as a match; any other element found under the reference
            // is treated as not found.
            searchResult = @parent.SearchElement(var.referenceContent, ref parentPackageNode) as ConstantValue;
            // The variable receives the result of DeepCopy on the found constant, not the constant
            // itself. The node must hold an InterRunnableVariable.
            if (searchResult != null)
            {
                (var.Node.Entity as InterRunnableVariable).InitValue = searchResult.DeepCopy() as ConstantValue;
                if (parentPackageNode != null)
                {
                    // The constant's node is marked as referenced by the variable node when the
                    // search left one.
                    parentPackageNode.AddReferencedBy(var.Node);
                }
            }
            else
            {
                // A missing constant specification is reported as an optional reference.
                @parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(var.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", var.file),
                       "INTERRUNNABLE-VARIABLE", var.Node.Name, "CONSTANT-SPECIFICATION", var.referenceContent));
            }
        }

        private void LinkOperationsToEvent()
        {
            // Each server operation reference is linked in its own try, with failures reported per
            // event.
            foreach (ContextReferenceInfo contextReference in delayedServerOperationToEvent)
            {
                try
                {
                    LinkOperationToEvent(contextReference);
                }
                catch (Exception e)
                {
                    @parent.Parent.ReportException(e, contextReference.referencersNode.ArPath, contextReference.referencersNode.Name);
                }
            }
            delayedServerOperationToEvent.Clear();
        }

        /// <summary>
        /// used for LinkOperationsToEvent
        /// </summary>
        /// <param name="var"></param>
        private void LinkOperationToEvent(ContextReferenceInfo @var)
        {
            ArResultNode portNode = @var.referencersNode.ParentPackageNode;
            PortOperationServer serverElement = null;
            PortType portType = null;
            portType = this.@parent.SearchElement(@var.partReference, ref portNode) as PortType;
            if (portType != null)
            {
                ArResultNode tempPortTypeNode = new ArResultNode(portType, this.@parent.CurrentFileName);
                // The full type reference queued by HandleOperationIRefForEvent is shortened here,
                // and only a PortOperationServer is accepted.
                serverElement = this.@parent.SearchElement(ArConversionContext.GetLastQualifiers(var.typeReference, 2), ref tempPortTypeNode, false) as PortOperationServer;
            }
            // The node must hold an OperationInvokedEvent. Its server is updated, and a record
            // with the owning client-server part is added for event-to-port-operation healing.
            if (serverElement != null)
            {
                (var.referencersNode.Entity as OperationInvokedEvent).AssociatedServer.Update(serverElement);
                ArIntermediateResults.EventToPortOperationStruct operationStruct =
                    new ArIntermediateResults.EventToPortOperationStruct();
                operationStruct.event_ = var.referencersNode.Entity as OperationInvokedEvent;
                operationStruct.name = serverElement.Name;
                operationStruct.part = serverElement.Owner as ClientServerInterfacePart;
                this.@parent.ArResults.EventToPortOperationHealing.Add(operationStruct);

                return;
            }

            // Reported with the DataElementToEventRef message kind.
            var errorName = GetSemiQualifiedName(var.referencersNode.Entity);
            @parent.Parent.Parent.SubmitMessage(new DataElementToEventRef(var.typeReference, errorName));
        }
        private void LinkModeDepToEvent()
        {
            foreach (DelayedReference pair in modeDepLink)
            {
                // The mode declaration is searched from the event's package node, and the event
                // node must hold an RteEvent.
                ArResultNode parentPackageNode = pair.Node.ParentPackageNode;
                RteEvent fromEvent = pair.Node.Entity as RteEvent;
                ModeDeclaration modeDeclaration = this.@parent.SearchElement(pair.referenceContent, ref parentPackageNode) as ModeDeclaration;
                if (modeDeclaration != null)
                {
                    // Each resolved declaration is added to the event's disabled modes, and the
                    // mode's node is marked as referenced by the event node.
                    fromEvent.DisabledModes.Add(new ObjectReference(modeDeclaration));
                    if (parentPackageNode != null)
                    {
                        parentPackageNode.AddReferencedBy(pair.Node);
                    }
                }
                else
                {
                    // A missing mode declaration is reported as an optional reference and the loop
                    // continues.
                    @parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(pair.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", pair.file),
                        "INTERNAL-BEHAVIOR", pair.Node.Name, "MODE-DECLARATION", pair.referenceContent));
                }
            }
        }

        private void LinkInterfaceElementToEvent()
        {
            // Each data element reference of an event is linked in its own try, with failures
            // reported per event.
            foreach (ContextReferenceInfo contextReference in delayedInterfaceElementToEvent)
            {
                try
                {
                    InterfaceElementToEvent(contextReference);
                }
                catch (Exception e)
                {
                    @parent.Parent.ReportException(e, contextReference.referencersNode.ArPath, contextReference.referencersNode.Name);
                }
            }
            delayedInterfaceElementToEvent.Clear();
        }

        /// <summary>
        /// used for LinkInterfaceElementToEvent
        /// </summary>
        /// <param name="var"></param>
        private void InterfaceElementToEvent(ContextReferenceInfo @var)
        {
            ArResultNode portNode = @var.referencersNode.ParentPackageNode;
            PortType portType = null;
            // When the port type itself is not found, the method ends without submitting a
            // message.
            portType = this.@parent.SearchElement(@var.partReference, ref portNode) as PortType;
            if (portType != null)
            {
                ArResultNode tempPortTypeNode = new ArResultNode(portType, this.@parent.CurrentFileName);
                // The shortened data element reference is searched inside a temporary node
                // wrapping the port type.
                PortDataInterfaceElement portData = this.@parent.SearchElement(@var.typeReference, ref tempPortTypeNode, false) as PortDataInterfaceElement;
                if (portData != null)
                {
                    (var.referencersNode.Entity as InterfaceElementRelatedRteEvent).TrySetAssociatedInterfaceElement(portData);
                    // The record is a struct, so it is filled completely before Add stores its
                    // value.
                    ArIntermediateResults.EventToPortDataStruct portStruct = default;

                    {
                        portStruct.event_ = var.referencersNode.Entity as InterfaceElementRelatedRteEvent;
                        portStruct.name = portData.Name;
                        portStruct.part = portData.Owner as SenderReceiverInterfacePart;
                        this.@parent.ArResults.EventToPortDataHealing.Add(portStruct);
                    }

                    return;
                }

                // Reached only when the port type is found but holds no matching data element.
                var name = GetSemiQualifiedName(var.referencersNode.Entity);
                @parent.Parent.Parent.SubmitMessage(new DataElementToEventRef(var.typeReference, name));
            }
        }

        private void LinkEventSourcetToEvent()
        {
            foreach (KeyValuePair<OperationRelatedRteEvent, OperationAccessDetail> pair in delayedEventSourceToEvent)
            {
                // The event is refreshed only while the access's operation reference is alive;
                // otherwise the operation copied in HandleEventSourceRef stays as it was.
                if (pair.Value.AssociatedOperation.IsAlive)
                {
                    pair.Key.AssociatedOperation.Update(pair.Value.AssociatedOperation.Target);
                }
            }
            // Cleared so that the pairs are applied only once.
            delayedEventSourceToEvent.Clear();
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="internalBehavior"></param>
        /// <param name="resultNode"></param>
        /// <returns></returns>
        internal PerInstanceMemory CreatePerInstanceMemory(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity internalBehavior, ArResultNode resultNode)
        {
            PerInstanceMemory returnValue = new PerInstanceMemory(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(returnValue, data);
            // Per-instance memory names must be unique within the behaviour.
            if (!internalBehavior.PerInstanceMemorySections.TryAdd(returnValue, null))
            {
                throw new NameCollisionException(returnValue.Name);
            }
            ArResultNode memoryNode = new ArResultNode(returnValue, @parent.CurrentFileName);
            resultNode.AddChild(memoryNode);
            return returnValue;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="internalBehavior"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        internal ArResultNode CreatePortArgumentList(InternalBehaviourEntity internalBehavior, ArResultNode node)
        {
            var pal = new PortArgumentList(ArBasicsImport.OrDummy);
            // The list has no parsed name data. Like the DataTypePart in LinkTypeToVariable, it
            // gets a fresh Guid in the non-public id field before InitializeByORMapper and
            // MakePersistent.
            typeof(Identifiable).InvokeMember(
                "id", System.Reflection.BindingFlags.SetField
                | System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance, null,
                pal, new Object[] { Guid.NewGuid() });
            pal.InitializeByORMapper();
            pal.MakePersistent();
            ArResultNode palNode = new ArResultNode(pal, @parent.CurrentFileName);
            node.AddChild(palNode);
            // Added with Add rather than TryAdd, so no name collision check applies here.
            internalBehavior.PortArgumentLists.Add(pal);
            
            return palNode;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="runnable"></param>
        /// <param name="node"></param>
        internal void CreateDataSendPoint(XmlReader reader, Runnable runnable, ArResultNode node)
        {
            DataAccessDetail result = new DataAccessDetail(ArBasicsImport.OrDummy);
            ArBasicsImport.IdentifiableData namedData = @parent.Parent.ParseIdentifiable(reader);
            basics.ExtractNamedEntity(result, namedData);
            // An explicit write, whose data element is queued like the other data accesses.
            result.AccessType = DataAccessTypeEnum.ExplicitWrite;
            if (!runnable.DataAccess.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode dataNode = new ArResultNode(result, @parent.CurrentFileName);
            node.AddChild(dataNode);
            DelayedContextReference reference = @parent.Parent.ParseContextReference(reader, dataNode, "DATA-ELEMENT-IREF");
            var contextRefTranslated = ArConversionContext.TranslateContextReference(reference.contextRefs);
            this.HandleDataIRefForDataAccess(contextRefTranslated, reference.typeRef.referenceContent, dataNode);
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="runnable"></param>
        /// <param name="node"></param>
        internal void CreateDataReceivePoint(XmlReader reader, Runnable runnable, ArResultNode node)
        {
            DataAccessDetail result = new DataAccessDetail(ArBasicsImport.OrDummy);
            ArBasicsImport.IdentifiableData namedData = @parent.Parent.ParseIdentifiable(reader);
            basics.ExtractNamedEntity(result, namedData);
            // Here the node is created and attached before the name check runs.
            ArResultNode dataNode = new ArResultNode(result, this.parent.CurrentFileName);
            node.AddChild(dataNode);
            // An explicit read.
            result.AccessType = DataAccessTypeEnum.ExplicitRead;
            if (!runnable.DataAccess.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            DelayedContextReference reference = @parent.Parent.ParseContextReference(reader, dataNode, "DATA-ELEMENT-IREF");
            var contextTranslated = ArConversionContext.TranslateContextReference(reference.contextRefs);
            this.HandleDataIRefForDataAccess(contextTranslated, reference.typeRef.referenceContent, dataNode);
        }

        private void HandleDataIRefForDataAccess(string partReference, string typeReference, ArResultNode node)
        {
            // If either part is missing, nothing is queued, so the access stays unlinked and no
            // message is submitted.
            if (partReference == null || typeReference == null)
            {
                return;
            }
            // The type reference is shortened with GetLastQualifiers, because the second pass
            // searches it inside the port type node.
            ContextReferenceInfo info = new ContextReferenceInfo(node, partReference, ArConversionContext.GetLastQualifiers(typeReference, 2));
            this.interfaceElementToDataAccess.Add(info);
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="runnable"></param>
        /// <param name="node"></param>
        internal void CreateSynchronousServerCallPoint(System.Xml.XmlReader reader, Runnable runnable, ArResultNode node)
        {
            OperationAccessDetail result = new OperationAccessDetail(ArBasicsImport.OrDummy);
            ArBasicsImport.IdentifiableData namedData = @parent.Parent.ParseIdentifiable(reader);
            basics.ExtractNamedEntity(result, namedData);
            // The access type is fixed before the shared body parser reads the operation reference
            // and the timeout.
            result.AccessType = OperationAccessTypeEnum.Asynchronous;
            if (!runnable.OperationAccess.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode accessNode = new ArResultNode(result, @parent.CurrentFileName);
            node.AddChild(accessNode);
            this.ParseServerCallBody(reader, result, accessNode);
        }

        private void HandleOperationIRefForOperationAccess(string opeartionPartRef, string typeReference, ArResultNode node)
        {
            // If either part is missing, nothing is queued and the access stays unlinked.
            if (opeartionPartRef == null || typeReference == null)
            {
                return;
            }
            // Stored with a shortened type reference for LinkInterfaceElementToOperationAccess.
            ContextReferenceInfo info = new ContextReferenceInfo(node, opeartionPartRef, ArConversionContext.GetLastQualifiers(typeReference, 2));
            interfaceElementToOperationAccess.Add(info);
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="ref2Event"></param>
        /// <param name="waitPoint"></param>
        /// <param name="behavior"></param>
        internal void LinkTriggerRef(string ref2Event, WaitPoint waitPoint, InternalBehaviourEntity behavior)
        {
            // Any null argument leaves the wait point without a trigger.
            if (ref2Event == null || waitPoint == null || behavior == null)
            {
                return;
            }
            string[] steps = ref2Event.Split(new Char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            //// Reference should be behavior + Event Name
            //// behavior name is not needed, because it can be derived from
            //// the wait point to runnable to behavior.
            if (steps.Length < 1)
            {
                return;
            }
            // Example: "/IB/Ev1" yields "Ev1", which LocalLinkWaitPointToEvent compares with event
            // names.
            string linkToEventName = steps[steps.Length - 1];
            waitPointToEvent.Add(new KeyValuePair<string, WaitPoint>(linkToEventName, waitPoint));
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="data"></param>
        /// <param name="behavior"></param>
        /// <param name="resultNode"></param>
        /// <returns></returns>
        internal ArResultNode CreateDataReceiveErrorEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, ArResultNode resultNode)
        {
            DataReceiveErrorEvent result = new DataReceiveErrorEvent(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(result, data);
            // The receive-error event joins the behaviour's shared event name space.
            if (!behavior.RteEvents.TryAdd(result, null))
            {
                throw new NameCollisionException(result.Name);
            }
            ArResultNode node = new ArResultNode(result, @parent.CurrentFileName);
            resultNode.AddChild(node);
            return node;
        }

        /// <summary>
        /// From Element
        /// </summary>
        /// <param name="internalBehavior"></param>
        /// <param name="node"></param>
        internal void HandleLocalReferences(InternalBehaviourEntity internalBehavior, ArResultNode node)
        {
            // Variable usages are linked first because they read variableToAccessType, which is
            // cleared at the end of this method.
            LinkDelayedReadVariableReferences();
            LinkDelayedWriteVariableReferences();
            // Wait points and start-on events are matched by name inside internalBehavior only.
            LocalLinkWaitPointToEvent(internalBehavior);
            LinkEventToRunnable(internalBehavior);
            // Server call points and data send points are searched starting from the given node.
            LinkEventToServerCallPoint(internalBehavior, node);
            LinkEventToDataSend(internalBehavior, node);
            // Clearing here keeps recorded approaches from leaking into the next behaviour.
            variableToAccessType.Clear();
        }

        private void LinkEventToDataSend(InternalBehaviourEntity internalBehavior, ArResultNode node)
        {
            foreach (KeyValuePair<string, DataSendCompletedEvent> pair in eventToDataSend)
            {
                // The search starts at the given node. It is passed by ref, so a found node
                // becomes the start point for the next pair; a failed search nulls it, so the
                // start node is kept for the pairs after it.
                ArResultNode start = node;
                // Only a DataAccessDetail is accepted as the send point.
                DataAccessDetail dataAccess = @parent.SearchElement(pair.Key, ref node) as DataAccessDetail;
                if (dataAccess == null)
                {
                    node = start;
                    // The message carries the event's semi-qualified name and the unresolved
                    // reference.
                    string eventName = GetSemiQualifiedName(pair.Value);
                    @parent.Parent.Parent.SubmitMessage(new DataElementToEventRef(pair.Key, eventName));
                    continue;
                }
                // A resolved access becomes the event's data send point.
                pair.Value.DataSendPoint.Update(dataAccess);
            }
            // The queue is emptied here and not by Clear.
            eventToDataSend.Clear();
        }

        private void LinkEventToServerCallPoint(InternalBehaviourEntity internalBehavior, ArResultNode node)
        {
            foreach (KeyValuePair<string, AsynchronousServerCallReturnEvent> pair in eventToServerCallPoint)
            {
                // The start node is passed by ref and can change after each search. This affects
                // where later pairs are looked up; a failed search nulls it, so it is put back.
                ArResultNode start = node;
                // Only an OperationAccessDetail is accepted as the server call point.
                OperationAccessDetail operationAccess = @parent.SearchElement(pair.Key, ref node) as OperationAccessDetail;
                if (operationAccess == null)
                {
                    node = start;
                    String eventName = GetSemiQualifiedName(pair.Value);
                    // A missing call point is reported with MissingServerCallPointRef, and the
                    // loop continues with the next pair.
                    @parent.Parent.Parent.SubmitMessage(new MissingServerCallPointRef(pair.Key, eventName));
                    continue;
                }
                // A resolved access becomes the event's server call point.
                pair.Value.ServerCallPoint.Update(operationAccess);
            }
            eventToServerCallPoint.Clear();
        }

        private void LinkEventToRunnable(InternalBehaviourEntity internalBehavior)
        {
            foreach (KeyValuePair<string, RteEvent> pair in eventToRunnable)
            {
                // Only the last segment of the reference is compared with the runnable names of
                // this behaviour.
                Runnable targetRunnable = this.SearchRunnable(pair.Key, internalBehavior);
                if (targetRunnable != null)
                {
                    // The link goes both ways: the event points at the runnable, and the runnable
                    // lists the event among its trigger events.
                    pair.Value.Runnable.Update(targetRunnable);
                    targetRunnable.TriggerEvents.Add(new ObjectReference(pair.Value));
                }
                else
                {
                    String eventName = GetSemiQualifiedName(pair.Value);
                    // An unmatched start-on-event reference is reported with the event's
                    // semi-qualified name.
                    @parent.Parent.Parent.SubmitMessage(new MissingStartOnEvent(pair.Key, eventName));
                }
            }
            // The queue is emptied here and not by Clear.
            eventToRunnable.Clear();
        }

        private void LocalLinkWaitPointToEvent(InternalBehaviourEntity internalBehavior)
        {
            RteEvent foundEvent;
            foreach (KeyValuePair<string, WaitPoint> pair in this.waitPointToEvent)
            {
                // A name with no matching event is dropped without a message.
                foundEvent = SearchEvent(pair.Key, internalBehavior);
                if (foundEvent != null)
                {
                    pair.Value.TriggerEvents.Add(new ObjectReference(foundEvent));
                }
            }
            waitPointToEvent.Clear();
        }

        private RteEvent SearchEvent(string eventName, InternalBehaviourEntity internalBehavior)
        {
            // The first event whose name matches exactly is returned. Because of TryAdd, names are
            // unique among the behaviour's events.
            foreach (RteEvent rteEvent in internalBehavior.RteEvents)
            {
                if (rteEvent.Name == eventName)
                {
                    return rteEvent;
                }
            }
            return null;
        }

        internal void AddPortArgument(DataTypeAssociatedConstant dataTypeAssociatedConstant, ConstantValueContainer value)
        {
            // No filtering is applied; each pair is converted in LinkPortArgumentValues.
            portArgumentValues.Add(new KeyValuePair<DataTypeAssociatedConstant, ConstantValueContainer>(dataTypeAssociatedConstant, value));
        }

        internal void Clear()
        {
            // Resets the queues listed below. eventToRunnable, eventToServerCallPoint and
            // eventToDataSend are not among them and are emptied only by HandleLocalReferences.
            this.internalBehaviorToAswcType.Clear();
            this.runnableToExclusiveAreaImplicit.Clear();
            this.runnableToExclusiveAreaExplicit.Clear();
            this.delayedVariableReadReference.Clear();
            this.delayedVariableWriteReference.Clear();
            this.delayedEventSourceToEvent.Clear();
            this.delayedTypeRefToVariable.Clear();
            this.delayedInterfaceElementToEvent.Clear();
            this.delayedServerOperationToEvent.Clear();
            this.delayedInitValues.Clear();
            this.waitPointToEvent.Clear();
            this.interfaceElementToDataAccess.Clear();
            this.interfaceElementToOperationAccess.Clear();
            this.delayedModeToEvent.Clear();
            this.delayedPortArgumentListToPort.Clear();
            this.variableToAccessType.Clear();
            this.portArgumentValues.Clear();
            this.modeDepLink.Clear();
        }

        internal void AddModeDependency(DelayedReference reference)
        {
            // Queued for LinkModeDepToEvent in ProcessSecondPass.
            if (!reference.IsEmpty())
            {
                this.modeDepLink.Add(reference);
            }
        }

        internal void AddPortArgumentListRef(DelayedReference reference)
        {
            // Queued for LinkArgumentPortLists in ProcessSecondPass.
            if (!reference.IsEmpty())
            {
                this.delayedPortArgumentListToPort.Add(reference);
            }
        }
    }
}
