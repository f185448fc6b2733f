/*
 * Reads the data-access, call-point, mode-switch, exclusive-area, calibration, variable and
 * wait-point children of a runnable from an AUTOSAR XML stream, then resolves their
 * cross-references in a later pass. The Parse methods move a forward-only XmlReader through each
 * wrapper element. They create entities through context.InternalBehaviorContext, or through the
 * runnable for wait points, and they queue every reference into a list held by the Parser. Each
 * Link method walks one of those lists and resolves each entry through the behaviour context. It
 * advances the import progress once per entry, and it reports any exception with its file location
 * so the remaining entries are still processed. A Link method can only resolve what the matching
 * Parse method has already queued.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using AttributeSet = System.Collections.Generic.Dictionary<string, System.Type[]>;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using SoftwareSystem=torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    internal partial class Parser
    {
        #region conversion

        /// <summary>
        /// Walks the CALPRM-ACCESSS wrapper and hands each child to ParsecalprmAccess until the
        /// reader reaches the wrapper's end tag or the end of input. If PassElement does not accept
        /// the wrapper, the method does nothing further.
        /// </summary>
        internal void ParseRunnableEntitycalprmAccesss(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CALPRM-ACCESSS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    ParsecalprmAccess(reader, ownerElement, ownerNode);
                }
                // Consumes the wrapper's closing tag so the reader sits on the runnable's next
                // child for the following parse method.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves every queued CAN-ENTER-EXCLUSIVE-AREA-REF through
        /// RunnableToExclusiveAreaExplicit, one at a time, in the order the references were read.
        /// </summary>
        internal void LinkRunnableEntitycanEnterExclusiveAreaRef()
        {
            foreach (DelayedReference typeRef in RunnableEntitycanEnterExclusiveAreaRef)
            {
                // Progress is advanced before the try block, so a reference that fails to resolve
                // still counts as one step.
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.RunnableToExclusiveAreaExplicit(typeRef);
                }
                catch (Exception ex)
                {
                    // A failure is reported with the reference's position, file, path, entity type
                    // name and node name, and the loop moves on instead of stopping the remaining
                    // links.
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.file, typeRef.Node.ArPath, typeRef.Node.Entity.GetType().Name, typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Only collects the exclusive-area references here and does not resolve them. Each
        /// DelayedReference keeps the runnable and its node so the link pass can attach the target
        /// and report where the reference came from.
        /// </summary>
        internal void ParseRunnableEntitycanEnterExclusiveAreaRefs(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CAN-ENTER-EXCLUSIVE-AREA-REFS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    // Only children named CAN-ENTER-EXCLUSIVE-AREA-REF are read through
                    // ReadReference and queued.
                    if (ArBasicsImport.IsElement(reader, "CAN-ENTER-EXCLUSIVE-AREA-REF"))
                        RunnableEntitycanEnterExclusiveAreaRef.Add(parent.ReadReference(reader, ownerElement, ownerNode));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates a data read access for the runnable when PassIdentifiableElement accepts
        /// DATA-READ-ACCESS, and names it from the identifiable data. If an optional
        /// DATA-ELEMENT-IREF follows, it is queued for the link pass. That reference is owned by
        /// the new access, not by the runnable.
        /// </summary>
        internal void ParsedataReadAccess(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "DATA-READ-ACCESS", out data))
            {
                var element = context.InternalBehaviorContext.CreateDataReadAccess(data, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, data);
                // The context reference is recorded against the runnable's behaviour node, which
                // the link pass later uses for error reporting.
                InternalBehaviourNode node = ownerNode;
                if (ArBasicsImport.PassElement(reader, "DATA-ELEMENT-IREF"))
                {
                    DataReadAccessdataElementIref.Add(parent.ReadContextReference(reader, element, node));
                    // Closes DATA-ELEMENT-IREF first, so that the next ReadEndElement matches
                    // DATA-READ-ACCESS itself; reversing the two would mismatch the tags.
                    reader.ReadEndElement();
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves each queued data-read instance reference through
        /// LinkInterfaceElementToDataAccess. The receive-point, send-point and write-access lists
        /// below use the same call.
        /// </summary>
        internal void LinkDataReadAccessdataElementIref()
        {
            foreach (DelayedContextReference typeRef in DataReadAccessdataElementIref)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkInterfaceElementToDataAccess(typeRef);
                }
                catch (Exception ex)
                {
                    // A DelayedContextReference wraps a DelayedReference in its typeRef field, so
                    // the file and node details for the report come from that inner reference.
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.typeRef.file, typeRef.typeRef.Node.ArPath, typeRef.typeRef.Node.Entity.GetType().Name, typeRef.typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Loops over DATA-READ-ACCESSS, letting ParsedataReadAccess take one child per pass until
        /// the wrapper's end tag or the end of input.
        /// </summary>
        internal void ParseRunnableEntitydataReadAccesss(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-READ-ACCESSS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    ParsedataReadAccess(reader, ownerElement, ownerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Same shape as ParsedataReadAccess but for DATA-RECEIVE-POINT. It creates the point
        /// through CreateDataReceivePoint and queues its optional DATA-ELEMENT-IREF in a separate
        /// list.
        /// </summary>
        internal void ParsedataReceivePoint(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "DATA-RECEIVE-POINT", out data))
            {
                var element = context.InternalBehaviorContext.CreateDataReceivePoint(data, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, data);
                InternalBehaviourNode node = ownerNode;
                if (ArBasicsImport.PassElement(reader, "DATA-ELEMENT-IREF"))
                {
                    DataReceivePointdataElementIref.Add(parent.ReadContextReference(reader, element, node));
                    // Ends the instance-reference element before the receive point's own end tag
                    // is read.
                    reader.ReadEndElement();
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves the receive points' data-element references in the order they were parsed. Each
        /// failure is reported and skipped.
        /// </summary>
        internal void LinkDataReceivePointdataElementIref()
        {
            foreach (DelayedContextReference typeRef in DataReceivePointdataElementIref)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkInterfaceElementToDataAccess(typeRef);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.typeRef.file, typeRef.typeRef.Node.ArPath, typeRef.typeRef.Node.Entity.GetType().Name, typeRef.typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Wrapper loop for DATA-RECEIVE-POINTS, delegating each child to ParsedataReceivePoint.
        /// </summary>
        internal void ParseRunnableEntitydataReceivePoints(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-RECEIVE-POINTS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    ParsedataReceivePoint(reader, ownerElement, ownerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates a data send point through CreateDataSendPoint and names it. Its optional
        /// DATA-ELEMENT-IREF is queued in DataSendPointdataElementIref for later linking.
        /// </summary>
        internal void ParsedataSendPoint(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "DATA-SEND-POINT", out data))
            {
                var element = context.InternalBehaviorContext.CreateDataSendPoint(data, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, data);
                InternalBehaviourNode node = ownerNode;
                if (ArBasicsImport.PassElement(reader, "DATA-ELEMENT-IREF"))
                {
                    DataSendPointdataElementIref.Add(parent.ReadContextReference(reader, element, node));
                    reader.ReadEndElement();
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Links each queued send-point reference through the same data-access resolution used for
        /// read accesses and receive points.
        /// </summary>
        internal void LinkDataSendPointdataElementIref()
        {
            foreach (DelayedContextReference typeRef in DataSendPointdataElementIref)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkInterfaceElementToDataAccess(typeRef);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.typeRef.file, typeRef.typeRef.Node.ArPath, typeRef.typeRef.Node.Entity.GetType().Name, typeRef.typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Wrapper loop for DATA-SEND-POINTS, delegating each child to ParsedataSendPoint.
        /// </summary>
        internal void ParseRunnableEntitydataSendPoints(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-SEND-POINTS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    ParsedataSendPoint(reader, ownerElement, ownerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates a data write access through CreateDataWriteAccess. Its optional
        /// DATA-ELEMENT-IREF is queued in DataWriteAccessdataElementIref, with the new access as
        /// owner.
        /// </summary>
        internal void ParsedataWriteAccess(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "DATA-WRITE-ACCESS", out data))
            {
                var element = context.InternalBehaviorContext.CreateDataWriteAccess(data, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, data);
                InternalBehaviourNode node = ownerNode;
                if (ArBasicsImport.PassElement(reader, "DATA-ELEMENT-IREF"))
                {
                    DataWriteAccessdataElementIref.Add(parent.ReadContextReference(reader, element, node));
                    reader.ReadEndElement();
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Links each queued write-access reference, reporting and skipping any that throw.
        /// </summary>
        internal void LinkDataWriteAccessdataElementIref()
        {
            foreach (DelayedContextReference typeRef in DataWriteAccessdataElementIref)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkInterfaceElementToDataAccess(typeRef);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.typeRef.file, typeRef.typeRef.Node.ArPath, typeRef.typeRef.Node.Entity.GetType().Name, typeRef.typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Wrapper loop for DATA-WRITE-ACCESSS, delegating each child to ParsedataWriteAccess.
        /// </summary>
        internal void ParseRunnableEntitydataWriteAccesss(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-WRITE-ACCESSS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    ParsedataWriteAccess(reader, ownerElement, ownerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates a mode switch point through CreateModeSwitchPoint. Unlike the data accesses, its
        /// optional child is MODE-GROUP-IREF, which goes into ModeSwitchPointmodeGroupIref.
        /// </summary>
        internal void ParsemodeSwitchPoint(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "MODE-SWITCH-POINT", out data))
            {
                var element = context.InternalBehaviorContext.CreateModeSwitchPoint(data, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, data);
                InternalBehaviourNode node = ownerNode;
                if (ArBasicsImport.PassElement(reader, "MODE-GROUP-IREF"))
                {
                    ModeSwitchPointmodeGroupIref.Add(parent.ReadContextReference(reader, element, node));
                    // Closes MODE-GROUP-IREF before the closing tag of MODE-SWITCH-POINT.
                    reader.ReadEndElement();
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves mode-group references through LinkModeSwitchPointAccess rather than the
        /// data-access link used above.
        /// </summary>
        internal void LinkModeSwitchPointmodeGroupIref()
        {
            foreach (DelayedContextReference typeRef in ModeSwitchPointmodeGroupIref)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkModeSwitchPointAccess(typeRef);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.typeRef.file, typeRef.typeRef.Node.ArPath, typeRef.typeRef.Node.Entity.GetType().Name, typeRef.typeRef.Node.Name);
                }
            }
        }

        internal void ParseRunnableEntitymodeSwitchPoints(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "MODE-SWITCH-POINTS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    ParsemodeSwitchPoint(reader, ownerElement, ownerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves each queued per-instance calibration reference through
        /// LinkRunnableToInstanceCalprm, with the same progress and error handling as the other
        /// link loops.
        /// </summary>
        internal void LinkRunnableEntityperInstanceCalprmAccessRef()
        {
            foreach (DelayedReference typeRef in RunnableEntityperInstanceCalprmAccessRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkRunnableToInstanceCalprm(typeRef);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.file, typeRef.Node.ArPath, typeRef.Node.Entity.GetType().Name, typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Collects PER-INSTANCE-CALPRM-ACCESS-REF children as plain references owned by the
        /// runnable. Resolution is left to LinkRunnableEntityperInstanceCalprmAccessRef.
        /// </summary>
        internal void ParseRunnableEntityperInstanceCalprmAccessRefs(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "PER-INSTANCE-CALPRM-ACCESS-REFS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    if (ArBasicsImport.IsElement(reader, "PER-INSTANCE-CALPRM-ACCESS-REF"))
                        RunnableEntityperInstanceCalprmAccessRef.Add(parent.ReadReference(reader, ownerElement, ownerNode));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves each queued READ-VARIABLE-REF through LinkVariableReadRef.
        /// </summary>
        internal void LinkRunnableEntityreadVariableRef()
        {
            foreach (DelayedReference typeRef in RunnableEntityreadVariableRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkVariableReadRef(typeRef);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.file, typeRef.Node.ArPath, typeRef.Node.Entity.GetType().Name, typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Collects READ-VARIABLE-REF children of READ-VARIABLE-REFS into
        /// RunnableEntityreadVariableRef without resolving them.
        /// </summary>
        internal void ParseRunnableEntityreadVariableRefs(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "READ-VARIABLE-REFS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    if (ArBasicsImport.IsElement(reader, "READ-VARIABLE-REF"))
                        RunnableEntityreadVariableRef.Add(parent.ReadReference(reader, ownerElement, ownerNode));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves RUNS-INSIDE-EXCLUSIVE-AREA-REF entries through RunnableToExclusiveImplicit, a
        /// different context call from the one used for the can-enter list.
        /// </summary>
        internal void LinkRunnableEntityrunsInsideExclusiveAreaRef()
        {
            foreach (DelayedReference typeRef in RunnableEntityrunsInsideExclusiveAreaRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.RunnableToExclusiveImplicit(typeRef);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.file, typeRef.Node.ArPath, typeRef.Node.Entity.GetType().Name, typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Collects RUNS-INSIDE-EXCLUSIVE-AREA-REF children into their own list, so the link pass
        /// can tell them apart from can-enter references.
        /// </summary>
        internal void ParseRunnableEntityrunsInsideExclusiveAreaRefs(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    if (ArBasicsImport.IsElement(reader, "RUNS-INSIDE-EXCLUSIVE-AREA-REF"))
                        RunnableEntityrunsInsideExclusiveAreaRef.Add(parent.ReadReference(reader, ownerElement, ownerNode));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates an asynchronous server call point and names it. It then reads OPERATION-IREFS
        /// and after that an optional TIMEOUT, so the XML must present them in that order. A
        /// TIMEOUT text such as 0.5 passes through parent.ConvertToDouble before it is stored in
        /// Timeout.
        /// </summary>
        internal void ParseasynchronousServerCallPoint(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "ASYNCHRONOUS-SERVER-CALL-POINT", out data))
            {
                var element = context.InternalBehaviorContext.CreateAsynchronousServerCallPoint(data, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, data);
                InternalBehaviourNode node = ownerNode;
                // The call point is passed as the OperationAccessDetail owner, so any operation
                // reference queued here is later attached to this call point.
                ParseServerCallPointoperationIrefs(reader, element, node);
                if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
                {
                    element.Timeout = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                // Closes ASYNCHRONOUS-SERVER-CALL-POINT after both optional children have been
                // handled.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves the operation references of both synchronous and asynchronous call points,
        /// which share ServerCallPointoperationIref, through LinkInterfaceElementToOperationAccess.
        /// </summary>
        internal void LinkServerCallPointoperationIref()
        {
            foreach (DelayedContextReference typeRef in ServerCallPointoperationIref)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkInterfaceElementToOperationAccess(typeRef);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.typeRef.file, typeRef.typeRef.Node.ArPath, typeRef.typeRef.Node.Entity.GetType().Name, typeRef.typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Shared by both call-point kinds through their common OperationAccessDetail type. Inside
        /// OPERATION-IREFS, an OPERATION-IREF that comes directly after the wrapper is read as a
        /// context reference and queued.
        /// </summary>
        internal void ParseServerCallPointoperationIrefs(XmlReader reader, OperationAccessDetail ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "OPERATION-IREFS"))
            {
                OperationAccessDetail element = ownerElement;
                InternalBehaviourNode node = ownerNode;
                if (ArBasicsImport.PassElement(reader, "OPERATION-IREF"))
                {
                    ServerCallPointoperationIref.Add(parent.ReadContextReference(reader, element, node));
                    // Closes OPERATION-IREF; the next ReadEndElement closes the OPERATION-IREFS
                    // wrapper.
                    reader.ReadEndElement();
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Mirrors the asynchronous parser for SYNCHRONOUS-SERVER-CALL-POINT. It creates the point
        /// through CreateSynchronousServerCallPoint, then reads operation references and an
        /// optional TIMEOUT converted with ConvertToDouble.
        /// </summary>
        internal void ParsesynchronousServerCallPoint(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "SYNCHRONOUS-SERVER-CALL-POINT", out data))
            {
                var element = context.InternalBehaviorContext.CreateSynchronousServerCallPoint(data, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, data);
                InternalBehaviourNode node = ownerNode;
                ParseServerCallPointoperationIrefs(reader, element, node);
                if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
                {
                    element.Timeout = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Each pass tries the asynchronous parser and then the synchronous one, so either kind can
        /// appear in any order. For example, with children async, sync, async, the first pass takes
        /// the first two and the second pass takes the third.
        /// </summary>
        internal void ParseRunnableEntityserverCallPoints(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "SERVER-CALL-POINTS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    ParseasynchronousServerCallPoint(reader, ownerElement, ownerNode);
                    ParsesynchronousServerCallPoint(reader, ownerElement, ownerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves each queued SHARED-CALPRM-ACCESS-REF through LinkRunnableToInstanceCalprm, the
        /// same context call used for the per-instance list.
        /// </summary>
        internal void LinkRunnableEntitysharedCalprmAccessRef()
        {
            foreach (DelayedReference typeRef in RunnableEntitysharedCalprmAccessRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkRunnableToInstanceCalprm(typeRef);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.file, typeRef.Node.ArPath, typeRef.Node.Entity.GetType().Name, typeRef.Node.Name);
                }
            }
        }

        /// <summary>
        /// Collects SHARED-CALPRM-ACCESS-REF children into RunnableEntitysharedCalprmAccessRef,
        /// which is separate from the per-instance list even though both are linked the same way.
        /// </summary>
        internal void ParseRunnableEntitysharedCalprmAccessRefs(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "SHARED-CALPRM-ACCESS-REFS"))
            {
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    if (ArBasicsImport.IsElement(reader, "SHARED-CALPRM-ACCESS-REF"))
                        RunnableEntitysharedCalprmAccessRef.Add(parent.ReadReference(reader, ownerElement, ownerNode));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates the wait point directly through the runnable's AddNewWaitPoint, not through the
        /// behaviour context. The identifiable data is used only for naming. TIMEOUT is checked
        /// before TRIGGER-REF, so a trigger reference that appears ahead of the timeout is not
        /// picked up by these checks.
        /// </summary>
        internal void ParsewaitPoint(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "WAIT-POINT", out data))
            {
                var element = ownerElement.AddNewWaitPoint();
                parent.ExtractNamedEntity(element, data);
                InternalBehaviourNode node = ownerNode;
                if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
                {
                    // The timeout text is converted by parent.ConvertToDouble; for example, a
                    // value of 0.5 in the XML becomes the double 0.5 in Timeout.
                    element.Timeout = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "TRIGGER-REF"))
                {
                    // The trigger reference is owned by the wait point, not the runnable, so the
                    // link pass attaches the resolved trigger to this wait point.
                    WaitPointtriggerRef.Add(parent.ReadReference(reader, element, node));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves each queued TRIGGER-REF through LinkTriggerRef, advancing progress per
        /// reference and reporting failures with the reference's file position.
        /// </summary>
        internal void LinkWaitPointtriggerRef()
        {
            foreach (DelayedReference typeRef in WaitPointtriggerRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkTriggerRef(typeRef);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, typeRef.GetFilePosition(), typeRef.file, typeRef.Node.ArPath, typeRef.Node.Entity.GetType().Name, typeRef.Node.Name);
                }
            }
        }

        #endregion
    }
}
