/*
 * Collects AUTOSAR internal-behaviour data while a file is parsed, then resolves its cross
 * references once all elements exist. The factory methods create runnables, RTE events, access
 * details, calibration parameter containers, NV block needs and port argument constants. They
 * attach each of these to its owner at once and put references that cannot be resolved yet into
 * the private queue lists. The Link methods resolve one delayed reference or one instance
 * reference (a port plus an element inside its interface) through the parent context's search.
 * When a target is missing they submit a reference message, and when the context does not fit they
 * delete the detail. LinkSimpleReferences runs this second phase in a fixed order, mixing the
 * parser's link calls with this class's own queues, and Clear empties every queue.
 */
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System;
using InternalBehaviourNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.InternalBehaviourNode;
using AtomicSoftwareComponentNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.AtomicSoftwareComponentNode;
using ConstantSpecificationNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.ConstantSpecificationNode;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// Holds the per-import state for internal behaviours: the conversion context, the parser
    /// access and the lists of references that are queued during parsing and consumed during
    /// linking.
    /// </summary>
    public class InternalBehaviorContext
    {
        #region Members

        /// <summary>
        /// Conversion context that supplies the element search (Search, SearchAndHandle,
        /// SolveAndHandleContextReference) and the sibling contexts (InterfaceContext,
        /// DataTypeContext). Through Parent.Parent it also supplies the import target and message
        /// submission.
        /// </summary>
        private ArConversionContext parent;

        /// <summary>
        /// Gives access to MainParser, whose Link* methods are called from LinkSimpleReferences.
        /// </summary>
        private ArBasicsImport basics;

        /// <summary>
        /// Calibration parameter containers registered by CreateIBCalPrm; the
        /// IBCalibrationParameter entities themselves are only created in
        /// LinkCalibrationParameters.
        /// </summary>
        private List<IBCalibrationParameterContainer> ibCalibrationParameter = new List<IBCalibrationParameterContainer>();

        /// <summary>
        /// Callback port references of NV block needs, each paired with its role string; filled by
        /// AddNvCallbackRef and consumed by LinkNvBlockToCallback.
        /// </summary>
        private List<ReferenceValuePair<DelayedReference, string>> nvNeedToCallback = new List<ReferenceValuePair<DelayedReference, string>>();

        /// <summary>
        /// Service port references of NV block needs, each paired with its role string; filled by
        /// AddNvServiceRef and consumed by LinkNvBlockToServicePort.
        /// </summary>
        private List<ReferenceValuePair<DelayedReference, string>> nvNeedToServicePort = new List<ReferenceValuePair<DelayedReference, string>>();

        /// <summary>
        /// Pairs of behaviour node (key) and component node (value) recorded by
        /// LinkBehaviorToAswcType; MoveNodesToAswcs performs these moves late in
        /// LinkSimpleReferences.
        /// </summary>
        private List<KeyValuePair<PackageEntityNode, PackageEntityNode>> nodesToMove = new List<KeyValuePair<PackageEntityNode, PackageEntityNode>>();

        private List<DelayedReference> runnableToExclusiveAreaImplicit = new List<DelayedReference>();

        private List<DelayedReference> runnableToExclusiveAreaExplicit = new List<DelayedReference>();

        /// <summary>
        /// Software address method references read from runnable admin data by CreateNewRunnable,
        /// resolved by LinkRunnableToSwAddrMethods as the last linking step.
        /// </summary>
        private List<DelayedReference> runnablenToSwAddrMethod = new List<DelayedReference>();

        /// <summary>
        /// Inter-runnable variable def-prop containers queued by AddIrvDataDefProps; LinkIrvs
        /// resolves them and then empties the list.
        /// </summary>
        private List<DataDefPropContainer> delayedInitValues = new List<DataDefPropContainer>();

        /// <summary>
        /// Wait points paired with a string key; the list is internal so code outside this class
        /// can fill it, and Clear empties it.
        /// </summary>
        internal List<KeyValuePair<string, WaitPoint>> waitPointToEvent = new List<KeyValuePair<string, WaitPoint>>();

        private List<DelayedReference> runnableToSharedCalprm = new List<DelayedReference>();

        /// <summary>
        /// Asynchronous return events paired with their server call point reference;
        /// LinkEventToServerCallPoint resolves them and then empties the list.
        /// </summary>
        private List<ReferenceValuePair<DelayedReference, AsynchronousServerCallReturnEvent>> eventToServerCallPoint = new List<ReferenceValuePair<DelayedReference, AsynchronousServerCallReturnEvent>>();

        private List<DelayedReference> nvNeedToCalprm = new List<DelayedReference>();

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the two collaborators; all queue lists start empty through their field
        /// initializers.
        /// </summary>
        public InternalBehaviorContext(ArConversionContext parent, ArBasicsImport basics)
        {
            this.parent = parent;
            this.basics = basics;
        }

        #endregion

        #region internal methods

        /// <summary>
        /// Resolves an internal behaviour's component type reference and makes that component the
        /// behaviour's owner. The last search argument is true only when the import target itself
        /// is an atomic component type.
        /// </summary>
        internal void LinkBehaviorToAswcType(DelayedReference reference)
        {
            PackageEntityNode packageNode;
            InternalBehaviourNode node = (InternalBehaviourNode)reference.Node;
            AtomicSoftwareComponentType aswc = parent.Search.SearchElement(reference.referenceContent, out packageNode, parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType) as AtomicSoftwareComponentType;
            // The target was found as a separate component node, so the behaviour node is queued
            // to move under it (in MoveNodesToAswcs), and its entity gets the new owner right
            // away.
            if (packageNode != null && packageNode is AtomicSoftwareComponentNode && node != packageNode)
            {
                // can be handled by node move
                node.TargetAswc = aswc;
                nodesToMove.Add(new KeyValuePair<PackageEntityNode, PackageEntityNode>((PackageEntityNode)reference.Node, packageNode));
                reference.Node.ThisEntity.TrySetOwner(packageNode.ThisEntity);
                return;
            }
            // An entity was found without a separate component node, so only the entity's owner
            // and TargetAswc are set; no node move is queued.
            if (aswc != null)
            {
                node.TargetAswc = aswc;
                node.ThisEntity.TrySetOwner(aswc);
                return;
            }
             // Nothing was found: an optional-reference message is submitted, and the behaviour
             // keeps its current owner.
             this.parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(reference.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", reference.file), "INTERNAL-BEHAVIOR", reference.Node.Name, "APPLICATION-SOFTWARE-COMPONENT-TYPE", reference.referenceContent));
        }

        /// <summary>
        /// Creates a data access named after the parsed element, adds it to the runnable and marks
        /// it ImplicitRead. Its port and data element are bound later by
        /// LinkInterfaceElementToDataAccess, which may merge it into an existing detail.
        /// </summary>
        internal DataAccessDetail CreateDataReadAccess(ArBasicsImport.IdentifiableData data, Runnable runnable, EntityNode parentNode)
        {
            DataAccessDetail dataAccess = new DataAccessDetail { Name = data.name };
            runnable.AddDataAccessDetail(dataAccess);
            dataAccess.AccessType = DataAccessTypeEnum.ImplicitRead;
            return dataAccess;
        }

        /// <summary>
        /// Same as CreateDataReadAccess but marks the access ImplicitWrite.
        /// </summary>
        internal DataAccessDetail CreateDataWriteAccess(ArBasicsImport.IdentifiableData data, Runnable runnable, PackageEntityNode node)
        {
            DataAccessDetail dataAccess = new DataAccessDetail { Name = data.name };
            runnable.AddDataAccessDetail(dataAccess);
            dataAccess.AccessType = DataAccessTypeEnum.ImplicitWrite;
            return dataAccess;
        }

        /// <summary>
        /// Queues an inter-runnable variable for LinkIrvs, which runs early in
        /// LinkSimpleReferences.
        /// </summary>
        internal void AddIrvDataDefProps(DataDefPropContainer reference)
        {
            delayedInitValues.Add(reference);
        }

        /// <summary>
        /// Resolves the variable a runnable reads. pair.entity must be a Runnable. A new Read
        /// detail is added only when the runnable has no detail for this variable yet.
        /// </summary>
        internal void LinkVariableReadRef(DelayedReference pair)
        {
            InterRunnableVariable variable = parent.SearchAndHandle(pair, typeof(InterRunnableVariable), "RUNNABLE", "INTERRUNNABLE-VARIABLE") as InterRunnableVariable;
            if (variable != null && !GroupInterrunnableVariableDetail(pair.entity as Runnable, VariableAccessType.Read, variable))
            {
                UsedInterRunnableVariableDetail detail = (pair.entity as Runnable).AddNewUsedInterRunnableVariableDetail(variable);
                detail.AccessType = VariableAccessType.Read;
            }
        }

        /// <summary>
        /// Returns true when the runnable already has a detail for the same variable, so that the
        /// caller adds no second detail. Only the pair "existing Read, incoming Write" changes the
        /// detail, to ReadWrite. Every other match leaves it as it is. As a result, reading before
        /// writing the same variable yields ReadWrite, while writing first yields Write.
        /// </summary>
        private bool GroupInterrunnableVariableDetail(Runnable runnable, VariableAccessType detail, InterRunnableVariable searchResult)
        {
            foreach (UsedInterRunnableVariableDetail variableDetail in runnable.UsedInterRunnableVariablesDetail)
            {
                if (variableDetail.AssociatedVariable.EqualsTarget(searchResult))
                {
                    if (variableDetail.AccessType == VariableAccessType.Read && (detail == VariableAccessType.Write))
                    {
                        // exchange
                        variableDetail.AccessType = VariableAccessType.ReadWrite;
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Resolves an exclusive area and adds an Implicit usage detail to the runnable. No
        /// grouping is done, so every resolved reference adds a new detail.
        /// </summary>
        internal void RunnableToExclusiveImplicit(DelayedReference pair)
        {
            ExclusiveArea area = parent.SearchAndHandle(pair, typeof(ExclusiveArea), "RUNNABLE", "EXCLUSIVE-AREA") as ExclusiveArea;
            if (area != null)
            {
                UsedExclusiveAreaDetail detail = (pair.entity as Runnable).AddNewUsedExclusiveAreaDetail(area);
                detail.UsageType = ExclusiveAreaUsageEnum.Implicit;
            }
        }

        /// <summary>
        /// Same as RunnableToExclusiveImplicit but the new usage detail is marked Explicit.
        /// </summary>
        internal void RunnableToExclusiveAreaExplicit(DelayedReference pair)
        {
            ExclusiveArea area = parent.SearchAndHandle(pair, typeof(ExclusiveArea), "RUNNABLE", "EXCLUSIVE-AREA") as ExclusiveArea;
            if (area != null)
            {
                UsedExclusiveAreaDetail detail = (pair.entity as Runnable).AddNewUsedExclusiveAreaDetail(area);
                detail.UsageType = ExclusiveAreaUsageEnum.Explicit;
            }
        }


        /// <summary>
        /// Resolves the variable a runnable writes. The direct cast requires pair.entity to be a
        /// Runnable. An existing Read detail for the same variable becomes ReadWrite through
        /// GroupInterrunnableVariableDetail.
        /// </summary>
        internal void LinkWrittenVariableRef(DelayedReference pair)
        {
            InterRunnableVariable variable = parent.SearchAndHandle(pair, typeof(InterRunnableVariable), "RUNNABLE", "INTERRUNNABLE-VARIABLE") as InterRunnableVariable;
            if (variable != null && !GroupInterrunnableVariableDetail((Runnable)pair.entity, VariableAccessType.Write, variable))
            {
                UsedInterRunnableVariableDetail detail = (pair.entity as Runnable).AddNewUsedInterRunnableVariableDetail(variable);
                detail.AccessType = VariableAccessType.Write;
            }
        }

        /// <summary>
        /// Adds an asynchronous operation access to the runnable. Unlike the data access factories,
        /// it takes no name from data. The operation is bound later by
        /// LinkInterfaceElementToOperationAccess.
        /// </summary>
        internal OperationAccessDetail CreateAsynchronousServerCallPoint(ArBasicsImport.IdentifiableData data, Runnable runnable, PackageEntityNode node)
        {
            OperationAccessDetail dataAccess = runnable.AddNewOperationAccessDetail();
            dataAccess.AccessType = OperationAccessTypeEnum.Asynchronous;
            return dataAccess;
        }

        /// <summary>
        /// Creates an RTE event named after the parsed element and registers it on the behaviour;
        /// the same create-then-AddRteEvent pattern is used by every event factory below.
        /// </summary>
        internal DataReceivedEvent CreateDataReceivedEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, InternalBehaviourNode resultNode)
        {
            DataReceivedEvent arEvent = new DataReceivedEvent(data.name, behavior);
            behavior.AddRteEvent(arEvent);
            return arEvent;
        }

        internal DataSendCompletedEvent CreateDataSendCompletedEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, EntityNode resultNode)
        {
            // The second constructor argument is passed as null here; the event's data send point
            // is set later by LinkDataEventSourceRef.
            DataSendCompletedEvent arEvent = new DataSendCompletedEvent(data.name, null, behavior);
            behavior.AddRteEvent(arEvent);
            return arEvent;
        }

        internal ModeSwitchEvent CreateModeSwitchEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, EntityNode resultNode)
        {
            ModeSwitchEvent arEvent = new ModeSwitchEvent(data.name, null, behavior);
            behavior.AddRteEvent(arEvent);
            return arEvent;
        }

        internal OperationInvokedEvent CreateOperationInvokedEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, EntityNode resultNode)
        {
            OperationInvokedEvent arEvent = new OperationInvokedEvent(data.name, behavior);
            behavior.AddRteEvent(arEvent);
            return arEvent;
        }

        internal TimingEvent CreateTimingEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, EntityNode resultNode)
        {
            // The timing event is created with 0.0 as its numeric value; the factory sets nothing
            // else on it.
            TimingEvent arEvent = new TimingEvent(data.name, 0.0, behavior);
            behavior.AddRteEvent(arEvent);
            return arEvent;
        }

        /// <summary>
        /// Second import phase: resolves all queued references in a fixed order. LinkIrvs and
        /// LinkCalibrationParameters run between parser steps, and the calibration parameter
        /// entities are created before the later steps that search for IBCalibrationParameter (see
        /// LinkNvBlockToCalprm and LinkRunnableToInstanceCalprm). Behaviour nodes are moved under
        /// their components only after all these links, and address methods are linked last.
        /// </summary>
        internal void LinkSimpleReferences()
        {
            basics.MainParser.LinkInternalBehaviorcomponentRef();
            basics.MainParser.LinkDataReceiveErrorEventdataIref();
            basics.MainParser.LinkDataReceivedEventdataIref();
            basics.MainParser.LinkRteEventstartOnEventRef();
            basics.MainParser.LinkOperationInvokedEventoperationIref();
            LinkIrvs();
            basics.MainParser.LinkDataReadAccessdataElementIref();
            basics.MainParser.LinkDataReceivePointdataElementIref();
            basics.MainParser.LinkModeSwitchPointmodeGroupIref();
            basics.MainParser.LinkDataSendPointdataElementIref();
            basics.MainParser.LinkDataWriteAccessdataElementIref();
            basics.MainParser.LinkServerCallPointoperationIref();
            basics.MainParser.LinkAsynchronousServerCallReturnsEventeventSourceRef();
            basics.MainParser.LinkDataSendCompletedEventeventSourceRef();
            basics.MainParser.LinkModeSwitchedAckEventeventSourceRef();
            basics.MainParser.LinkPortApiOptionportRef();
            basics.MainParser.LinkRunnableEntityreadVariableRef();
            basics.MainParser.LinkModeSwitchEventmodeIref();
            basics.MainParser.LinkModeDisablingDependencydependentOnModeIref();
            LinkCalibrationParameters();
            basics.MainParser.LinkSwcNvBlockNeedsdefaultBlockRef();
            basics.MainParser.LinkSwcNvBlockNeedsmirrorBlockRef();
            LinkNvBlockToCallback();
            LinkNvBlockToServicePort();
            basics.MainParser.LinkRunnableEntityperInstanceCalprmAccessRef();
            basics.MainParser.LinkRunnableEntitysharedCalprmAccessRef();
            basics.MainParser.LinkCalprmAccesscalprmAccessIref();
            basics.MainParser.LinkRunnableEntitywrittenVariableRef();
            basics.MainParser.LinkInitValueAssignmentparameterRef();
            MoveNodesToAswcs();
            LinkRunnableToSwAddrMethods();
        }


        /// <summary>
        /// Reports progress once per queued item and catches exceptions per item, so one failing
        /// reference is reported with its file position and node path while the remaining items are
        /// still linked. The list is emptied only by Clear.
        /// </summary>
        private void LinkRunnableToSwAddrMethods()
        {
            foreach (DelayedReference item in runnablenToSwAddrMethod)
            {
                parent.Parent.Parent.DoProgressImport();
                try
                {
                    LinkRunnableToSwAddrMethod(item);
                }
                catch (Exception e)
                {
                    parent.Parent.ReportException(e, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
                }
            }
        }

        /// <summary>
        /// On success the cast requires reference.entity to be a Runnable; when nothing is found,
        /// the runnable keeps its current SwAddrMethodRef.
        /// </summary>
        private void LinkRunnableToSwAddrMethod(DelayedReference reference)
        {
            SwAddrMethod method = parent.SearchAndHandle(reference, typeof(SwAddrMethod), "RUNNABLE", "SW-ADDR-METHOD") as SwAddrMethod;
            if (method != null)
            {
                ((Runnable)reference.entity).SwAddrMethodRef = method;
            }
        }

        /// <summary>
        /// Moves each recorded behaviour node under its component node, in the order the moves were
        /// recorded.
        /// </summary>
        private void MoveNodesToAswcs()
        {
            foreach (var move in nodesToMove)
            {
                move.Key.MoveTo(move.Value);
            }
        }

        /// <summary>
        /// A required port assignment with the queued role is added before the port lookup. When
        /// the port is not found, the assignment stays on the need without a referenced interface.
        /// </summary>
        private void LinkNvBlockToServicePort()
        {
            foreach (ReferenceValuePair<DelayedReference, string> pair in nvNeedToServicePort)
            {
                RoleBasedRequiredPortAssignment assignment = (pair.Reference.entity as SwcNvBlockNeed).AddNewServiceCallPorts();
                assignment.TrySetRole(pair.Value);
                PortElement portElement = null;
                PackageEntityNode node;
                portElement = parent.SearchAndHandle(pair.Reference, typeof(PortElement), "SERVICE-NEED", "PORT", out node, parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType) as PortElement;
                if (portElement != null)
                {
                    assignment.ReferencedInterface = portElement.InterfacePart;
                }
            }
        }

        /// <summary>
        /// Same as LinkNvBlockToServicePort but adds provided (callback) port assignments.
        /// </summary>
        private void LinkNvBlockToCallback()
        {
            foreach (ReferenceValuePair<DelayedReference, string> pair in nvNeedToCallback)
            {
                RoleBasedProvidedPortAssignment assignment = (pair.Reference.entity as SwcNvBlockNeed).AddNewCallBackPorts();
                assignment.TrySetRole(pair.Value);
                PortElement portElement = null;
                PackageEntityNode node;
                portElement = parent.SearchAndHandle(pair.Reference, typeof(PortElement), "SERVICE-NEED", "PORT", out node, parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType) as PortElement;
                if (portElement != null)
                {
                    assignment.ReferencedInterface = portElement.InterfacePart;
                }
            }
        }

        /// <summary>
        /// Resolves a calibration instance reference into port and calibration element. Exactly two
        /// results means both were found. If the port's interface is then a calibration interface,
        /// the detail is associated; otherwise the detail stays without an association. Any other
        /// result count deletes the detail.
        /// </summary>
        internal void LinkPortCalprmAccess(DelayedContextReference reference)
        {
            PortCalibrationAccessDetail detail = (PortCalibrationAccessDetail)reference.typeRef.entity;
            List<KeyValuePair<NamedEntity, PackageEntityNode>> results = parent.SolveAndHandleContextReference(reference, new Type[] { typeof(PortElement), typeof(CalibrationElement) }, "RUNNABLE", parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType);
            if (results.Count == 2)
            {
                PortElement portPart = (PortElement)results[0].Key;
                CalibrationInterfacePart inter = portPart.InterfacePart as CalibrationInterfacePart;
                if (inter != null)
                {
                    detail.SetAssociatedCalibrationParameter(inter, (CalibrationElement)results[1].Key);
                }

            }
            else
            {
                //some parameters have different context (sender receiver) -> not supported here
                detail.Delete();
            }

        }

        /// <summary>
        /// Turns every queued container into a calibration parameter entity; the list is not
        /// emptied here.
        /// </summary>
        private void LinkCalibrationParameters()
        {
            foreach (IBCalibrationParameterContainer parameter in ibCalibrationParameter)
            {
                LinkCalibrationParameter(parameter);
            }
        }

        /// <summary>
        /// Builds one parameter as SingleValue. The third argument is true for per-instance
        /// parameters (not Shared). The parameter is filled from the container's def props and then
        /// added to the behaviour's shared or per-instance list.
        /// </summary>
        private void LinkCalibrationParameter(IBCalibrationParameterContainer parameter)
        {
            IBCalibrationParameter finalParameter = IBCalibrationParameter.CreateNew(parameter.OwningIB.ThisEntity, CalibrationParameterKind.SingleValue, !parameter.Shared);
            parent.InternalBehaviorContext.FillParameter(finalParameter.CalibrationParameter, parameter);
            // FillUndefinedCalprm copies the category onto the array before the next line clears
            // it in the container data that ExtractNamedEntity reads. Swapping these two lines
            // would leave the array without a category.
            FillUndefinedCalprm(finalParameter.CalibrationArray, parameter);
            parameter.IdentifiableData.category = null;
            parent.Parent.ExtractNamedEntity(finalParameter, parameter.IdentifiableData);
            LinkCalprmInitValue(parameter.DefProps.initValueReference, finalParameter);
            if (parameter.Shared)
            {
                parameter.OwningIB.ThisEntity.AddSharedCalibrationParameter(finalParameter);
            }
            else
            {
                parameter.OwningIB.ThisEntity.AddPerInstanceCalibrationParameter(finalParameter);
            }
        }

        /// <summary>
        /// Copies the category and, when present, only the raw record layout reference string; the
        /// layout itself is not resolved here.
        /// </summary>
        private void FillUndefinedCalprm(CalibrationArray calprm, CalibrationParameterContainer container)
        {
            calprm.Category = container.IdentifiableData.category;
            if (container.DefProps.recordLayoutReference != null)
            {
                calprm.BareRecordLayoutReference = container.DefProps.recordLayoutReference.referenceContent;
            }
        }

        /// <summary>
        /// Gives the parameter a copy of its referenced constant as init value. A null or empty
        /// reference leaves InitValue unset.
        /// </summary>
        private void LinkCalprmInitValue(DelayedReference var, IBCalibrationParameter finalParameter)
        {
            if (var == null || var.IsEmpty())
            {
                return;
            }
            // The stripped reference is written back into the delayed reference, so later uses of
            // var see the stripped form.
            var.referenceContent = ArConversionContext.StripInitRef(var.referenceContent);
            ConstantValue value = null;
            PackageEntityNode node;
            value = parent.SearchAndHandle(var, typeof(ConstantValue), "CALPRM-ELEMENT-PROTOTYPE", "CONSTANT-SPECIFICATION", out node, false) as ConstantValue;
            if (value != null)
            {
                ConstantSpecificationNode specNode = node as ConstantSpecificationNode;
                // A constant specification that is not yet calculated takes this parameter's
                // scaling and is computed now. Because the specification object is shared, the
                // first scaled parameter that references it decides its scaling. Later parameters
                // find calculated set and skip this step.
                if (specNode != null && !((ConstantValueContainer)specNode.Entity).calculated && finalParameter.CalibrationArray != null && (bool)finalParameter.CalibrationArray.CheckGetScaling() && finalParameter.CalibrationArray.WrappedVariable.Scaling != null)
                {
                    ((ConstantValueContainer)specNode.Entity).referencedScaling = finalParameter.CalibrationArray.WrappedVariable.Scaling.ScalingEntityType;
                    ((ConstantValueContainer)specNode.Entity).CalculateConstantValue();
                }
                // The parameter gets a deep copy rather than the shared value, and the copy keeps
                // the original AUTOSAR UUID.
                finalParameter.InitValue = value.DeepCopy() as ConstantValue;
                finalParameter.InitValue.AutosarUUID = value.AutosarUUID;
            }
        }

        /// <summary>
        /// Fills a calibration parameter from its container in a fixed order. First the record
        /// layout is looked up, the data type searched and the base type recognized. Next the def
        /// props are copied, and scaling, address method and limits are linked on the wrapped
        /// variable. Only then is GatherInformation consulted. When it returns false, no data type
        /// is assigned.
        /// </summary>
        internal void FillParameter(CalibrationParameterBase parameter, CalibrationParameterContainer container)
        {
            LinkRecordLayout(container.DefProps.recordLayoutReference);
            PackageEntityNode typeNode;
            DataType type = SearchDataTypeForRecordLayout(container.DefProps.typeReference, out typeNode);
            BaseTypeEnum? baseType = SearchBaseType(container.DefProps.baseTypeReference);
            container.DefProps.CopyDataToCalibrationArray(parameter as CalibrationArray);

            LinkScalingForCalprm(container.DefProps.semanticsReference, parameter as CalibrationArray);
            if (container.DefProps.swAddrMethod != null && !container.DefProps.swAddrMethod.IsEmpty())
            {
                LinkSwAddrMethodForCalprm(container.DefProps.swAddrMethod, (CalibrationArray)parameter);
            }
            LinkLimitForCalprm(container.DefProps.constraintReference, parameter as CalibrationArray);
            if (!container.GatherInformation(null, type, baseType, parent.Parent))
            {
                return;
            }
            // With no data type found, a standard type is created from the recognized base type
            // alone (no record layout is passed).
            if (type == null)
            {
                typeNode = CreateStandardDataType(null, baseType);
                type = typeNode.Entity as DataType;
            }
            // Records the owning node as a referrer of the type node, whether the type was found
            // or newly created.
            if (typeNode != null)
            {
                typeNode.AddReferencedBy(container.OwningNode);
            }
            if (type != null)
            {
                parameter.SetUserDefinedDataType(type);
            }
        }

        /// <summary>
        /// Delegates to InterfaceContext on the wrapped variable; the null and empty check repeats
        /// the one in FillParameter.
        /// </summary>
        private void LinkSwAddrMethodForCalprm(DelayedReference swAddrMethod, CalibrationArray parameter)
        {
            if (swAddrMethod != null && !swAddrMethod.IsEmpty())
            {
                parent.InterfaceContext.LinkSwAddrMethodForVariable(swAddrMethod, parameter.WrappedVariable);
            }
        }

        /// <summary>
        /// Creates and stores a standard AUTOSAR data type under "AUTOSAR/DataTypes". When both
        /// inputs are given, baseType wins because it is applied second. Example: base type uint16
        /// yields a type named "UInt16".
        /// </summary>
        private PackageEntityNode CreateStandardDataType(RecordLayout recordLayout, BaseTypeEnum? baseType)
        {
            DataType dataType = null;
            if (recordLayout != null)
            {
                dataType = new DataType(BaseTypeToAutosarName(recordLayout.BaseType));
            }
            if (baseType != null)
            {
                dataType = new DataType(BaseTypeToAutosarName((BaseTypeEnum)baseType));
            }
            DataTypeNode node = new DataTypeNode(dataType, parent.CurrentFileName);
            parent.DataTypeContext.StoreAutosarStandardType(node, "AUTOSAR/DataTypes");
            return node;
        }

        /// <summary>
        /// Maps a base type to its standard AUTOSAR type name, for example float32 to "Float". Any
        /// value not listed, such as opaque, maps to "CalDataType".
        /// </summary>
        internal static string BaseTypeToAutosarName(BaseTypeEnum baseType)
        {
            switch (baseType)
            {
                case BaseTypeEnum.boolean:
                    return "Boolean";
                case BaseTypeEnum.float32:
                    return "Float";
                case BaseTypeEnum.float64:
                    return "Double";
                case BaseTypeEnum.sint16:
                    return "SInt16";
                case BaseTypeEnum.sint32:
                    return "SInt32";
                case BaseTypeEnum.sint8:
                    return "SInt8";
                case BaseTypeEnum.uint16:
                    return "UInt16";
                case BaseTypeEnum.uint32:
                    return "UInt32";
                case BaseTypeEnum.uint8:
                    return "UInt8";
                default:
                    return "CalDataType";
            }
        }


        /// <summary>
        /// A null limit reference leaves the variable's limits untouched; otherwise linking is
        /// delegated to InterfaceContext.
        /// </summary>
        private void LinkLimitForCalprm(DelayedReference limitReference, CalibrationArray calprm)
        {
            if (limitReference != null)
            {
                parent.InterfaceContext.LinkLimitsForVariable(limitReference, calprm.WrappedVariable);
            }
        }

        /// <summary>
        /// A null scaling reference leaves the variable's scaling untouched; otherwise linking is
        /// delegated to InterfaceContext.
        /// </summary>
        private void LinkScalingForCalprm(DelayedReference scalingReference, CalibrationArray calprm)
        {
            if (scalingReference != null)
            {
                parent.InterfaceContext.LinkScalingForVariable(scalingReference, calprm.WrappedVariable);
            }
        }

        private RecordLayoutNode CreateStandardRecordLayout(DataType type, BaseTypeEnum? baseType)
        {
            // When type is null, baseType must have a value, because casting an empty nullable
            // throws InvalidOperationException.
            BaseTypeEnum baseT = type != null ? type.BaseType : (BaseTypeEnum)baseType;
            parent.CreateArPackageStructure("RecordLayouts");
            string layoutName = TypeToRecordLayoutName(baseT);
            if (string.IsNullOrEmpty(layoutName)) return null;
        
            return null;
        }

        /// <summary>
        /// Maps numeric base types to record layout names, for example sint8 to "RL_SInt8".
        /// Boolean, opaque and every other value not listed map to null.
        /// </summary>
        private string TypeToRecordLayoutName(BaseTypeEnum type)
        {
            switch (type)
            {
                case BaseTypeEnum.float32:
                    return "RL_Float";
                case BaseTypeEnum.float64:
                    return "RL_Double";
                case BaseTypeEnum.sint16:
                    return "RL_SInt16";
                case BaseTypeEnum.sint32:
                    return "RL_SInt32";
                case BaseTypeEnum.sint8:
                    return "RL_SInt8";
                case BaseTypeEnum.uint16:
                    return "RL_UInt16";
                case BaseTypeEnum.uint32:
                    return "RL_UInt32";
                case BaseTypeEnum.uint8:
                    return "RL_UInt8";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns null both for a null reference and for a reference that DataTypeContext does not
        /// recognize as an AUTOSAR base type.
        /// </summary>
        private BaseTypeEnum? SearchBaseType(DelayedReference delayedReference)
        {
            if (delayedReference == null)
            {
                return null;
            }
            BaseTypeEnum baseType;
            if (DataTypeContext.RecognizeAutosarBaseType(delayedReference.referenceContent, out baseType))
            {
                return baseType;
            }
            return null;
        }

        /// <summary>
        /// Finds a parameter's data type in three stages. First it searches the reference as
        /// written. Next it searches the upgraded reference. Last it falls back to a built-in
        /// default AUTOSAR type, which is stored as a new node and returned without any message.
        /// The upgrade overwrites delayedReference.referenceContent, so the caller's reference
        /// keeps the upgraded form.
        /// </summary>
        internal DataType SearchDataTypeForRecordLayout(DelayedReference delayedReference, out PackageEntityNode node)
        {
            node = null;
            if (delayedReference == null)
            {
                return null;
            }
            DataType type = parent.Search.SearchElement(delayedReference.referenceContent, out node, false) as DataType;
            if (type == null)
            {
                // try upgrade mechanism and search default AUTOSAR Standard Data Types
                delayedReference.referenceContent = DataTypeContext.UpgradeAutosarTypeReference(delayedReference.referenceContent);
                type = parent.Search.SearchElement(delayedReference.referenceContent, out node, false) as DataType;
                if (type == null && !string.IsNullOrEmpty(delayedReference.referenceContent))
                {
                    type = DataTypeContext.GetDefaultAutosarType(delayedReference.referenceContent);
                    if (type != null)
                    {
                        node = new DataTypeNode(type, parent.CurrentFileName);
                        parent.DataTypeContext.StoreAutosarStandardType(node, "AUTOSAR/DataTypes");
                        return type; // do not submit missing reference message as the type is not missing at this point of conversion
                    }
                }
            }
            // A mandatory-reference message is submitted only when the reference has a node and
            // content to report; otherwise the null is returned silently.
            if ((type == null) && delayedReference != null && delayedReference.Node != null && delayedReference.referenceContent != null)
            {
                parent.Parent.Parent.SubmitMessage(new MandatoryReferenceMessage(delayedReference.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", delayedReference.file), "CALPRM-ELEMENT-PROTOTYPE", delayedReference.Node.Name, typeof(DataType).Name, delayedReference.referenceContent));
            }
            return type;
        }

        /// <summary>
        /// Like SearchDataTypeForRecordLayout, but the search is restricted when importing into an
        /// atomic component. The upgraded reference is kept in a local variable, and the message
        /// uses the caller's element names. Null or empty references return null without a message.
        /// </summary>
        internal DataType SearchOrCreatedDataType(DelayedReference delayedReference, out PackageEntityNode node, string referencerName, string targetName)
        {
            node = null;
            if (delayedReference == null || delayedReference.IsEmpty())
            {
                return null;
            }
            // References recognized by DataTypeContext.IsTargetLinkReference return null without a
            // message during an atomic component import.
            if ((parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType) && DataTypeContext.IsTargetLinkReference(delayedReference.referenceContent))
            {
                return null; // cannot be solved here!
            }
            DataType type = parent.Search.SearchElement(delayedReference.referenceContent, out node, parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType) as DataType;
            if (type == null)
            {
                // try upgrade mechanism and search default AUTOSAR Standard Data Types
                string replacedRef = DataTypeContext.UpgradeAutosarTypeReference(delayedReference.referenceContent);
                type = parent.Search.SearchElement(replacedRef, out node, parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType) as DataType;
                if (type == null)
                {
                    type = DataTypeContext.GetDefaultAutosarType(replacedRef);
                    if (type != null)
                    {
                        // A default type found this way is stored as a node and returned. Since
                        // type is no longer null, no message is sent, though the out node stays as
                        // the failed search left it.
                        parent.DataTypeContext.StoreAutosarStandardType(new DataTypeNode(type, parent.CurrentFileName), "AUTOSAR/DataTypes");
                    }
                }
            }
            // Requires delayedReference.Node to be non-null, because its name goes into the
            // mandatory-reference message.
            if (type == null)
            {
                parent.Parent.Parent.SubmitMessage(new MandatoryReferenceMessage(delayedReference.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", delayedReference.file), referencerName, delayedReference.Node.Name, targetName, delayedReference.referenceContent));
            }

            return type;
        }

        /// <summary>
        /// Looks up the record layout only for SearchAndHandle's own handling; the found element is
        /// discarded and nothing is linked.
        /// </summary>
        private void LinkRecordLayout(DelayedReference delayedReference)
        {
            if (delayedReference == null)
            {
                return;
            }
            parent.SearchAndHandle(delayedReference, typeof(GenericArElement), "CALPRM-ELEMENT-PROTOTYPE", "SW-RECORD-LAYOUT");
          
        }

        /// <summary>
        /// Binds a mode switch event to port, mode group and mode; three results are needed. Unlike
        /// the access details, a mismatch does not delete the event.
        /// </summary>
        internal void LinkModeToEvent(DelayedContextReference reference)
        {
            ModeSwitchEvent mEvent = (ModeSwitchEvent)reference.typeRef.entity;
            List<KeyValuePair<NamedEntity, PackageEntityNode>> results = parent.SolveAndHandleContextReference(reference, new Type[] { typeof(PortElement), typeof(ModeDeclarationGroupPart), typeof(ModeDeclaration) }, "MODE-SWITCH-EVENT", parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType);
            if (results.Count == 3)
            {
                PortElement portPart = (PortElement)results[0].Key;
                ModeSwitchInterfacePart inter = portPart.InterfacePart as ModeSwitchInterfacePart;
                if (inter != null)
                {
                    mEvent.SetAccessedMode(inter, (ModeDeclarationGroupPart)results[1].Key, (ModeDeclaration)results[2].Key);
                }
            }
        }

        /// <summary>
        /// A found port with an interface sets the argument list's client-server interface part;
        /// that cast yields null for other interface kinds. A found port without an interface
        /// deletes the argument list. A port that is not found leaves it untouched.
        /// </summary>
        internal void LinkPortArgumentListPort(DelayedReference reference)
        {
            PackageEntityNode node;
            PortElement port = parent.SearchAndHandle(reference, typeof(PortElement), "PORT-API-OPTION", "PORT-PROTOTYPE", out node, parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType) as PortElement;
            if (port != null)
            {
                InterfacePart inter = port.InterfacePart;
                if (inter != null)
                {
                    (reference.entity as PortArgumentList).InterfacePart = inter as ClientServerInterfacePart;
                    return;
                }
                (reference.entity as PortArgumentList).Delete();
            }
        }

        /// <summary>
        /// Binds an operation access to port and operation. Two results with a client-server
        /// interface set the association; any other result count deletes the detail.
        /// </summary>
        internal void LinkInterfaceElementToOperationAccess(DelayedContextReference reference)
        {
            OperationAccessDetail operationDetail = (OperationAccessDetail)reference.typeRef.entity;
            List<KeyValuePair<NamedEntity, PackageEntityNode>> results = parent.SolveAndHandleContextReference(reference, new Type[] { typeof(PortElement), typeof(Operation) }, "RUNNABLE", parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType);
            if (results.Count == 2)
            {
                PortElement portPart = (PortElement)results[0].Key;
                ClientServerInterfacePart inter = portPart.InterfacePart as ClientServerInterfacePart;
                if (inter != null)
                {
                    operationDetail.SetAssociatedOperation(inter, (Operation)results[1].Key);
                }
            }
            else
            {
                //some parameters have different context (sender receiver) -> not supported here
                operationDetail.Delete();
            }

        }

        /// <summary>
        /// Binds a data access to port and data element. It first tries to merge the access into an
        /// existing detail of the same runnable, and only sets the association when no merge
        /// happened. The detail's owner must be a Runnable; any result count other than two deletes
        /// the detail.
        /// </summary>
        internal void LinkInterfaceElementToDataAccess(DelayedContextReference reference)
        {
            DataAccessDetail dataDetail = reference.typeRef.entity as DataAccessDetail;
            List<KeyValuePair<NamedEntity, PackageEntityNode>> results = parent.SolveAndHandleContextReference(reference, new Type[] { typeof(PortElement), typeof(DataInterfaceElement) }, "RUNNABLE", parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType);
            if (results.Count == 2)
            {
                PortElement portPart = (PortElement)results[0].Key;
                SenderReceiverInterfacePart inter = portPart.InterfacePart as SenderReceiverInterfacePart;
                if (inter != null)
                {
                    SenderReceiverInterfacePart interface_ = inter;
                    DataInterfaceElement interfaceElement = (DataInterfaceElement)results[1].Key;
                    if (!GroupDataAccess(interface_, interfaceElement, (Runnable)dataDetail.Owner, dataDetail))
                    {
                        dataDetail.SetAssociatedDataInterfaceElement(interface_, interfaceElement);
                    }
                }
            }
            else
            {
                //some parameters have different context (calibration) -> not supported here
                dataDetail.Delete();

            }

        }

        /// <summary>
        /// Looks for an existing access of the runnable to the same interface part object and a
        /// data element with the same name. On a match the access types are combined into that
        /// detail, the new one is deleted and true is returned.
        /// </summary>
        private bool GroupDataAccess(SenderReceiverInterfacePart interface_, DataInterfaceElement interfaceElement, Runnable runnable, DataAccessDetail access)
        {
            foreach (DataAccessDetail detail in runnable.DataAccess)
            {
                if (detail.AssociatedSenderReceiverInterfacePart == interface_ && detail.AssociatedInterfaceElementTarget != null && detail.AssociatedInterfaceElementTarget.Name == interfaceElement.Name)
                {
                    CombineDataAccessModifier(detail, access);
                    access.Delete();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Merges access types. Explicit and implicit reads become ExplicitImplicitRead, and
        /// explicit and implicit writes become ExplicitImplicitWrite, whichever detail had which.
        /// Any other pair, for example ImplicitRead with ImplicitWrite, leaves the target as it
        /// was, while the caller still deletes the source.
        /// </summary>
        private void CombineDataAccessModifier(DataAccessDetail target, DataAccessDetail source)
        {
            if ((target.AccessType == DataAccessTypeEnum.ExplicitRead && source.AccessType == DataAccessTypeEnum.ImplicitRead) || (source.AccessType == DataAccessTypeEnum.ExplicitRead && target.AccessType == DataAccessTypeEnum.ImplicitRead))
            {
                target.AccessType = DataAccessTypeEnum.ExplicitImplicitRead;
                return;
            }
            if ((target.AccessType == DataAccessTypeEnum.ExplicitWrite && source.AccessType == DataAccessTypeEnum.ImplicitWrite) || (source.AccessType == DataAccessTypeEnum.ExplicitWrite && target.AccessType == DataAccessTypeEnum.ImplicitWrite))
            {
                target.AccessType = DataAccessTypeEnum.ExplicitImplicitWrite;
            }
        }

        /// <summary>
        /// Links each queued variable inside its own try block so that a failure is reported for
        /// that variable only. The queue is cleared afterwards, so a second call does nothing.
        /// </summary>
        private void LinkIrvs()
        {
            foreach (DataDefPropContainer irvContainer in delayedInitValues)
            {
                try
                {
                    LinkIrv(irvContainer);
                }
                catch (Exception e)
                {
                    parent.Parent.ReportException(e, irvContainer.filePosition, irvContainer.file, irvContainer.Node.ArPath, "INTERRUNNABLE-VARIABLE", irvContainer.Node.Name);
                }
            }
            delayedInitValues.Clear();
        }

        /// <summary>
        /// Def props are linked first; the scaling check below reads finalIrv.Scaling after that.
        /// The init constant is searched directly rather than through SearchAndHandle, so a missing
        /// constant gives only an optional-reference message.
        /// </summary>
        private void LinkIrv(DataDefPropContainer var)
        {
            parent.InterfaceContext.LinkArgumentDefProp(var);
            InterRunnableVariable finalIrv = (InterRunnableVariable)var.entity;
            if (var.initValueReference != null)
            {
                PackageEntityNode node;
                ConstantValue newInitValue = null;
                newInitValue = parent.Search.SearchElement(ArConversionContext.StripInitRef(var.initValueReference.referenceContent), out node, false) as ConstantValue;
                if (newInitValue != null)
                {
                    ConstantSpecificationNode specNode = node as ConstantSpecificationNode;
                    // An uncalculated constant specification takes the variable's scaling and is
                    // computed; later references to the same specification see calculated set and
                    // skip this step.
                    if (specNode != null && !((ConstantValueContainer)specNode.Entity).calculated && finalIrv.Scaling != null)
                    {
                        ((ConstantValueContainer)specNode.Entity).referencedScaling = finalIrv.Scaling.ScalingEntityType;
                        ((ConstantValueContainer)specNode.Entity).CalculateConstantValue();
                    }
                    // The variable receives a deep copy that keeps the constant's AUTOSAR UUID,
                    // and the constant's node records the variable's node as a referrer.
                    finalIrv.InitValue = newInitValue.DeepCopy() as ConstantValue;
                    finalIrv.InitValue.AutosarUUID = newInitValue.AutosarUUID;
                    if (node != null)
                    {
                        node.AddReferencedBy(var.Node);
                    }
                }
                else
                {
                    parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(var.filePosition, MessageForwarder.EncodeParameterLinkInfo("url", var.file), "INTERRUNNABLE-VARIABLE", var.Node.Name, "CONSTANT-SPECIFICATION", var.initValueReference.referenceContent));
                }
            }
        }

        /// <summary>
        /// Bundles an instance reference's part and type reference strings with the referencing
        /// node and its delayed reference. The constructor's contextReference argument becomes
        /// partReference.
        /// </summary>
        private class ContextReferenceInfo
        {
            internal string partReference;

            internal string typeReference;

            internal EntityNode referencersNode;

            internal DelayedContextReference delayedContextReference;

            internal ContextReferenceInfo(EntityNode node, DelayedContextReference reference, string contextReference, string typeReference)
            {
                referencersNode = node;
                partReference = contextReference;
                this.typeReference = typeReference;
                delayedContextReference = reference;
            }
        }

        /// <summary>
        /// Binds an operation-invoked event to port and operation when two results come back and
        /// the port has a client-server interface; otherwise the event is left unchanged.
        /// </summary>
        internal void LinkOperationToEvent(DelayedContextReference reference)
        {
            OperationInvokedEvent opEvent = reference.typeRef.entity as OperationInvokedEvent;
            List<KeyValuePair<NamedEntity, PackageEntityNode>> results = parent.SolveAndHandleContextReference(reference, new Type[] { typeof(PortElement), typeof(Operation) }, "OPERATION-INVOKED-EVENT", parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType);
            if (results.Count == 2)
            {
                PortElement portPart = (PortElement)results[0].Key;
                ClientServerInterfacePart clInter = portPart.InterfacePart as ClientServerInterfacePart;
                if (clInter != null)
                {
                    opEvent.SetAssociatedOperation(clInter, (Operation)results[1].Key);
                }
            }
        }

        /// <summary>
        /// Adds a disabled mode (port, mode group, mode) to an RTE event when all three parts
        /// resolve. An exception from AddNewDisabledMode is reported against the event's node
        /// instead of stopping the linking.
        /// </summary>
        internal void DependenOnModeIRef(DelayedContextReference reference)
        {
            RteEvent rEvent = (RteEvent)reference.typeRef.entity;
            List<KeyValuePair<NamedEntity, PackageEntityNode>> results = parent.SolveAndHandleContextReference(reference, new Type[] { typeof(PortElement), typeof(ModeDeclarationGroupPart), typeof(ModeDeclaration) }, "RTE-EVENT", parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType);
            if (results.Count == 3)
            {
                try
                {
                    rEvent.AddNewDisabledMode((PortElement)results[0].Key, (ModeDeclarationGroupPart)results[1].Key, (ModeDeclaration)results[2].Key);
                }
                catch (Exception e)
                {
                    parent.Parent.ReportException(e, reference.GetFilePosition(), reference.typeRef.file, reference.typeRef.Node.ArPath, "RTE-EVENT", reference.typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Binds a data-related RTE event to port and data element when two results come back and
        /// the interface is sender-receiver. Exceptions are reported with the event's file and
        /// path.
        /// </summary>
        internal void HandleDataIRef(DelayedContextReference reference)
        {
            InterfaceElementRelatedRteEvent arEvent = (InterfaceElementRelatedRteEvent)reference.typeRef.entity;
            List<KeyValuePair<NamedEntity, PackageEntityNode>> results = parent.SolveAndHandleContextReference(reference, new Type[] { typeof(PortElement), typeof(DataInterfaceElement) }, "RTE-EVENT", parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType);
            if (results.Count == 2)
            {
                try
                {
                    PortElement port = (PortElement)results[0].Key;
                    SenderReceiverInterfacePart inter = port.InterfacePart as SenderReceiverInterfacePart;
                    if (inter != null)
                    {
                        arEvent.SetAssociatedDataInterfaceElement(inter, (DataInterfaceElement)results[1].Key);
                    }
                }
                catch (Exception e)
                {
                    parent.Parent.ReportException(e, reference.GetFilePosition(), reference.typeRef.file, reference.typeRef.Node.ArPath, "RTE-EVENT", reference.typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Creates an explicit write access, named and attached like CreateDataWriteAccess; it can
        /// merge with an implicit write into ExplicitImplicitWrite.
        /// </summary>
        internal DataAccessDetail CreateDataSendPoint(ArBasicsImport.IdentifiableData data, Runnable runnable, EntityNode node)
        {
            DataAccessDetail dataAccess = new DataAccessDetail { Name = data.name };
            runnable.AddDataAccessDetail(dataAccess);
            dataAccess.AccessType = DataAccessTypeEnum.ExplicitWrite;
            return dataAccess;
        }

        /// <summary>
        /// Creates an explicit read access; it can merge with an implicit read of the same element
        /// into ExplicitImplicitRead.
        /// </summary>
        internal DataAccessDetail CreateDataReceivePoint(ArBasicsImport.IdentifiableData data, Runnable runnable, EntityNode node)
        {
            DataAccessDetail dataAccess = new DataAccessDetail { Name = data.name };
            runnable.AddDataAccessDetail(dataAccess);
            dataAccess.AccessType = DataAccessTypeEnum.ExplicitRead;
            return dataAccess;
        }

        /// <summary>
        /// Adds a synchronous operation access to the runnable. Like the asynchronous variant it
        /// has no name, and its operation is bound later.
        /// </summary>
        internal OperationAccessDetail CreateSynchronousServerCallPoint(ArBasicsImport.IdentifiableData data, Runnable runnable, PackageEntityNode node)
        {
            OperationAccessDetail dataAccess = runnable.AddNewOperationAccessDetail();
            dataAccess.AccessType = OperationAccessTypeEnum.Synchronous;
            return dataAccess;
        }

        internal DataReceiveErrorEvent CreateDataReceiveErrorEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity behavior, InternalBehaviourNode resultNode)
        {
            DataReceiveErrorEvent arEvent = new DataReceiveErrorEvent(data.name, behavior);
            behavior.AddRteEvent(arEvent);
            return arEvent;
        }

        /// <summary>
        /// Sets the NV block need's mirror block to the found per-instance memory; when nothing is
        /// found the need is left unchanged.
        /// </summary>
        internal void LinkNvBlockToPim(DelayedReference child)
        {
            PerInstanceMemory pim = parent.SearchAndHandle(child, typeof(PerInstanceMemory), "SERVICE-NEED", "PER-INSTANCE-MEMORY") as PerInstanceMemory;
            if (pim != null)
            {
                (child.entity as SwcNvBlockNeed).MirrorBlock = pim;
            }
        }

        /// <summary>
        /// Sets the NV block need's default block to the found calibration parameter, which exists
        /// only after LinkCalibrationParameters has run.
        /// </summary>
        internal void LinkNvBlockToCalprm(DelayedReference child)
        {
            IBCalibrationParameter calprm = parent.SearchAndHandle(child, typeof(IBCalibrationParameter), "SERVICE-NEED", "CALPRM-ELEMENT-PROTOTYPE") as IBCalibrationParameter;
            if (calprm != null)
            {
                (child.entity as SwcNvBlockNeed).DefaultBlock = calprm;
            }
        }

        /// <summary>
        /// Each resolved reference adds a new calibration access detail to the runnable; repeated
        /// references to the same parameter are not grouped.
        /// </summary>
        internal void LinkRunnableToInstanceCalprm(DelayedReference reference)
        {
            Runnable run = reference.entity as Runnable;
            IBCalibrationParameter calprm = parent.SearchAndHandle(reference, typeof(IBCalibrationParameter), "RUNNABLE", "CALPRM-PROTOTYPE") as IBCalibrationParameter;
            if (calprm != null)
            {
                IBCalibrationAccessDetail detail = run.AddNewIBCalibrationAccessDetail();
                detail.AssociatedCalibrationParameter = calprm;
            }
        }

        /// <summary>
        /// Wraps the found operation access in an ObjectReference and stores it as the asynchronous
        /// return event's server call point.
        /// </summary>
        internal void LinkOperationEventSourceRef(DelayedReference reference)
        {
            OperationAccessDetail detail = parent.SearchAndHandle(reference, typeof(OperationAccessDetail), "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT", "OPERATION-ACCESS-DETAIL") as OperationAccessDetail;
            if (detail != null)
            {
                (reference.entity as AsynchronousServerCallReturnEvent).ServerCallPoint = new ObjectReference(detail);
            }
        }

        /// <summary>
        /// Wraps the found data access in an ObjectReference and stores it as the send-completed
        /// event's data send point.
        /// </summary>
        internal void LinkDataEventSourceRef(DelayedReference reference)
        {
            DataAccessDetail detail = parent.SearchAndHandle(reference, typeof(DataAccessDetail), "DATA-SEND-COMPLETED-EVENT", "DATA-ACCESS-DETAIL") as DataAccessDetail;
            if (detail != null)
            {
                (reference.entity as DataSendCompletedEvent).DataSendPoint = new ObjectReference(detail);
            }
        }

        /// <summary>
        /// Resolves every queued asynchronous return event against its server call point, then
        /// empties the queue. Events whose target is not found keep their previous ServerCallPoint.
        /// </summary>
        private void LinkEventToServerCallPoint(InternalBehaviourEntity internalBehavior, PackageEntityNode node)
        {
            foreach (ReferenceValuePair<DelayedReference, AsynchronousServerCallReturnEvent> eventPair in eventToServerCallPoint)
            {
                OperationAccessDetail serviceCall = parent.SearchAndHandle(eventPair.Reference, typeof(OperationAccessDetail), "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT", "SERVER-CALL-POINT") as OperationAccessDetail;
                if (serviceCall != null)
                {
                    eventPair.Value.ServerCallPoint = new ObjectReference(serviceCall);
                }
            }
            eventToServerCallPoint.Clear();
        }

        /// <summary>
        /// Links event and runnable in both directions: the event records the runnable it triggers
        /// and the runnable records the event.
        /// </summary>
        internal void LinkEventToRunnable(DelayedReference reference)
        {
            RteEvent arEvent = reference.entity as RteEvent;
            Runnable entity = parent.SearchAndHandle(reference, typeof(Runnable), "RTE-EVENT", "RUNNABLE-ENTITY") as Runnable;
            if (entity != null)
            {
                arEvent.SetTriggeredRunnable(entity);
                entity.AddTriggerEvent(arEvent);
            }
        }

        /// <summary>
        /// Adds the found RTE event to the wait point's trigger events; each resolved reference
        /// adds one more trigger.
        /// </summary>
        internal void LinkTriggerRef(DelayedReference reference)
        {
            WaitPoint wp = reference.entity as WaitPoint;
            RteEvent entity = parent.SearchAndHandle(reference, typeof(RteEvent), "WAIT-POINT", "RTE-EVENT") as RteEvent;
            if (entity != null)
            {
                wp.AddTriggerEvent(entity);
            }
        }

        /// <summary>
        /// Linear search by exact name over the behaviour's events; the first match wins, and null
        /// means no event has that name.
        /// </summary>
        private RteEvent SearchEvent(string eventName, InternalBehaviourEntity internalBehavior)
        {
            foreach (RteEvent arEvent in internalBehavior.RteEvents)
            {
                if (arEvent.Name == eventName)
                {
                    return arEvent;
                }
            }
            return null;
        }

        /// <summary>
        /// Empties every queue list; parent and basics are kept.
        /// </summary>
        internal void Clear()
        {
            delayedInitValues.Clear();
            waitPointToEvent.Clear();
            eventToServerCallPoint.Clear();
            runnableToExclusiveAreaImplicit.Clear();
            runnableToExclusiveAreaExplicit.Clear();
            nodesToMove.Clear();
            runnableToSharedCalprm.Clear();
            ibCalibrationParameter.Clear();
            nvNeedToCalprm.Clear();
            nvNeedToCallback.Clear();
            nvNeedToServicePort.Clear();
            runnablenToSwAddrMethod.Clear();
        }

        #endregion

        #region factory functions

        internal void AddRunnableToPerInstanceCalprm(DelayedReference reference)
        {
            if (reference != null)
            {
                reference.IsEmpty();
            }
        }

        /// <summary>
        /// Registers a calibration parameter for LinkCalibrationParameters. The category is
        /// normalized first. A category still empty afterwards triggers an unsupported-category
        /// message and is set to "VALUE", so the later steps always see a category.
        /// </summary>
        internal IBCalibrationParameterContainer CreateIBCalPrm(ArBasicsImport.IdentifiableData data, InternalBehaviourNode node, bool shared)
        {
            IBCalibrationParameterContainer container = new IBCalibrationParameterContainer();
            container.IdentifiableData = data;
            container.NormalizeCategory();
            if (string.IsNullOrEmpty(data.category))
            {
                parent.Parent.Parent.SubmitMessage(new UnsupportedCalprmCategoryMessage(parent.Parent.GetCurrentFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", parent.CurrentFileName), data.name));
                container.IdentifiableData.category = "VALUE";
            }
            container.OwningNode = node;
            container.Shared = shared;
            ibCalibrationParameter.Add(container);
            return container;
        }

        /// <summary>
        /// Null or empty references are ignored. Otherwise the reference's entity is set to the
        /// need and the reference is queued.
        /// </summary>
        internal void AddNvDefaultBlockRef(DelayedReference delayedReference, SwcNvBlockNeed need)
        {
            if (delayedReference != null && !delayedReference.IsEmpty())
            {
                delayedReference.entity = need;
                nvNeedToCalprm.Add(delayedReference);
            }
        }

        /// <summary>
        /// Null or empty references are ignored. The role travels with the reference and becomes
        /// the port assignment's role in LinkNvBlockToCallback.
        /// </summary>
        internal void AddNvCallbackRef(DelayedReference delayedReference, SwcNvBlockNeed need, string role)
        {
            if (delayedReference != null && !delayedReference.IsEmpty())
            {
                ReferenceValuePair<DelayedReference, string> pair = new ReferenceValuePair<DelayedReference, string>(delayedReference, role);
                delayedReference.entity = need;
                nvNeedToCallback.Add(pair);
            }
        }

        /// <summary>
        /// Null or empty references are ignored. The role travels with the reference and becomes
        /// the port assignment's role in LinkNvBlockToServicePort.
        /// </summary>
        internal void AddNvServiceRef(DelayedReference delayedReference, SwcNvBlockNeed need, string role)
        {
            if (delayedReference != null && !delayedReference.IsEmpty())
            {
                ReferenceValuePair<DelayedReference, string> pair = new ReferenceValuePair<DelayedReference, string>(delayedReference, role);
                delayedReference.entity = need;
                nvNeedToServicePort.Add(pair);
            }
        }

        /// <summary>
        /// The server call point is passed as null and is set later by LinkOperationEventSourceRef
        /// or LinkEventToServerCallPoint.
        /// </summary>
        internal AsynchronousServerCallReturnEvent CreateAsynchronousServerCallReturnEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
        {
            AsynchronousServerCallReturnEvent arEvent = new AsynchronousServerCallReturnEvent(data.name, null, ownerElement);
            ownerElement.AddRteEvent(arEvent);
            return arEvent;
        }

        /// <summary>
        /// Registers a per-instance (non-shared) parameter container; no entity is created until
        /// linking.
        /// </summary>
        internal IBCalibrationParameterContainer CreatePerInstanceCalPrm(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity unused, InternalBehaviourNode ownerNode)
        {
            return CreateIBCalPrm(data, ownerNode, false);
        }

        /// <summary>
        /// Adds an NV block service need to the behaviour; the as-cast returns null if the added
        /// need is not a SwcNvBlockNeed.
        /// </summary>
        internal SwcNvBlockNeed CreateSwcNvBlockNeed(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
        {
            ServiceNeed need = ownerElement.AddNewServiceNeed(ServiceNeedKind.SwcNvBlockNeed);
            return need as SwcNvBlockNeed;
        }

        /// <summary>
        /// Creates a port argument constant named from the parsed data with the given base type,
        /// adds it to the argument list and registers it with DataTypeContext for later value
        /// calculation.
        /// </summary>
        internal ConstantValueContainer CreateNewConstant(ArBasicsImport.IdentifiableData data, PortArgumentList ownerElement, InternalBehaviourNode ownerNode, BaseTypeEnum baseType)
        {
            ConstantValueContainer newConstant = new ConstantValueContainer();
            newConstant.Entity = new DataTypeAssociatedConstant();
            parent.Parent.ExtractNamedEntity(newConstant.Entity, data);
            newConstant.BaseType = baseType;
            ownerElement.AddArgument(newConstant.Entity as DataTypeAssociatedConstant);

            parent.DataTypeContext.AddConstantToCalculate(newConstant);
            newConstant.ResultNode = ownerNode;
            return newConstant;
        }

        internal IBCalibrationParameterContainer CreateSharedCalPrm(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
        {
            return CreateIBCalPrm(data, ownerNode, true);
        }

        /// <summary>
        /// Each port value factory fixes the base type: bool gives boolean, opaque gives opaque,
        /// integer gives sint32 and real gives float64.
        /// </summary>
        internal ConstantValueContainer CreateNewBoolPortValue(ArBasicsImport.IdentifiableData data, PortArgumentList ownerElement, InternalBehaviourNode ownerNode)
        {
            return CreateNewConstant(data, ownerElement, ownerNode, BaseTypeEnum.boolean);
        }

        internal ConstantValueContainer CreateNewOpaquePortValue(ArBasicsImport.IdentifiableData data, PortArgumentList ownerElement, InternalBehaviourNode ownerNode)
        {
            return CreateNewConstant(data, ownerElement, ownerNode, BaseTypeEnum.opaque);
        }

        internal ConstantValueContainer CreateNewIntegerPortValue(ArBasicsImport.IdentifiableData data, PortArgumentList ownerElement, InternalBehaviourNode ownerNode)
        {
            return CreateNewConstant(data, ownerElement, ownerNode, BaseTypeEnum.sint32);
        }

        internal ConstantValueContainer CreateNewRealPortValue(ArBasicsImport.IdentifiableData data, PortArgumentList ownerElement, InternalBehaviourNode ownerNode)
        {
            return CreateNewConstant(data, ownerElement, ownerNode, BaseTypeEnum.float64);
        }

        /// <summary>
        /// The mode switch point is passed as null and is set later by
        /// LinkModeSwitcheAckeventSource.
        /// </summary>
        internal ModeSwitchedAckEvent CreateModeSwitchedAcknowledgeEvent(ArBasicsImport.IdentifiableData data, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
        {
            ModeSwitchedAckEvent arEvent = new ModeSwitchedAckEvent(data.name, null, ownerElement);
            ownerElement.AddRteEvent(arEvent);
            return arEvent;
        }

        /// <summary>
        /// Stores the found mode switch point on the acknowledge event; when nothing is found the
        /// event is left unchanged.
        /// </summary>
        internal void LinkModeSwitcheAckeventSource(DelayedReference reference)
        {
            ModeSwitchedAckEvent arEvent = reference.entity as ModeSwitchedAckEvent;
            ModeDeclarationGroupAccessDetail detail = parent.SearchAndHandle(reference, typeof(ModeDeclarationGroupAccessDetail), "MODE-SWITCHED-ACK-EVENT", "MODE-SWITCH-POINT") as ModeDeclarationGroupAccessDetail;
            if (detail != null)
            {
                arEvent.ModeSwitchPoint = detail;
            }
        }

        /// <summary>
        /// Adds an unnamed mode group access to the runnable; its port and mode group are bound
        /// later by LinkModeSwitchPointAccess.
        /// </summary>
        internal ModeDeclarationGroupAccessDetail CreateModeSwitchPoint(ArBasicsImport.IdentifiableData data, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            ModeDeclarationGroupAccessDetail detail = ownerElement.AddNewModeDeclarationGroupAccessDetail();
            return detail;
        }

        /// <summary>
        /// Binds a mode switch point to port and mode declaration group. Two results with a mode
        /// switch interface set the association; any other result count deletes the detail.
        /// </summary>
        internal void LinkModeSwitchPointAccess(DelayedContextReference reference)
        {
            ModeDeclarationGroupAccessDetail modeDetail = (ModeDeclarationGroupAccessDetail)reference.typeRef.entity;
            List<KeyValuePair<NamedEntity, PackageEntityNode>> results = parent.SolveAndHandleContextReference(reference, new Type[] { typeof(PortElement), typeof(ModeDeclarationGroupPart) }, "RUNNABLE", parent.Parent.Parent.ImportTarget is AtomicSoftwareComponentType);
            if (results.Count == 2)
            {
                PortElement portPart = (PortElement)results[0].Key;
                ModeSwitchInterfacePart inter = portPart.InterfacePart as ModeSwitchInterfacePart;
                if (inter != null)
                {
                    ModeDeclarationGroupPart part = (ModeDeclarationGroupPart)results[1].Key;
                    modeDetail.SetSetAssociatedModeDeclarationGroup(inter, part);
                }
            }
            else
            {
                //some parameters have different context -> not supported here
                modeDetail.Delete();
            }
        }

        /// <summary>
        /// Adds a runnable to the behaviour and reads an address method reference from its admin
        /// data. When one is present, a delayed reference is queued for
        /// LinkRunnableToSwAddrMethods, built from the reader and tied to this runnable and the
        /// behaviour node.
        /// </summary>
        internal Runnable CreateNewRunnable(InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode, ArBasicsImport.IdentifiableData data, XmlReader reader)
        {
            Runnable runnable = ownerElement.AddNewRunnable();
            if (data.adminData != null)
            {
                string swAddrMethod = ArBasicsImport.ExtractAndDropContent(data.adminData, "AR:SDGS/AR:SDG/AR:SD[@GID='edve:SwAddrMethodRef']", true);
                if (!string.IsNullOrEmpty(swAddrMethod))
                {
                    DelayedReference reference = new DelayedReference(reader);
                    reference.referenceContent = swAddrMethod;
                    reference.Node = ownerNode;
                    reference.entity = runnable;
                    runnablenToSwAddrMethod.Add(reference);
                }
            }
            return runnable;
        }

        /// <summary>
        /// Returns a new empty init value object; both arguments are ignored.
        /// </summary>
        internal CalprmToInitValue DummyInitValue(InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
        {
            return new CalprmToInitValue();
        }
        #endregion
    }
}
