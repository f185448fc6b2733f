/*
 * Reads AUTOSAR RTE event elements from an XmlReader into internal-behaviour entities, in two
 * phases. Each Parse method consumes one event element: it creates the entity through the
 * InternalBehaviorContext, copies its name data, then checks the optional children in a fixed
 * order (MODE-DEPENDENCY, START-ON-EVENT-REF, then the children specific to that event type).
 * References are not resolved while reading; they are stored in delayed-reference lists that are
 * fields of the partial Parser. The Link methods later walk those lists and resolve each entry
 * through the context, so they only see what the Parse methods have already collected. Every event
 * type has its own overloads of the mode-dependency helpers, and all of them add to the one
 * ModeDisablingDependencydependentOnModeIref list.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using InternalBehaviours = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    internal partial class Parser
    {
      /// <summary>
      /// Handles ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT. If PassIdentifiableElement returns false,
      /// nothing is created and no other step runs. Otherwise the entity is created under
      /// ownerElement and ownerNode, and its two references go into separate lists.
      /// START-ON-EVENT-REF goes into the list shared by all event types, and EVENT-SOURCE-REF goes
      /// into a list used only for this type. LinkRteEventstartOnEventRef and
      /// LinkAsynchronousServerCallReturnsEventeventSourceRef resolve them later.
      /// </summary>
      internal void ParseasynchronousServerCallReturnsEvent(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
      {
        ArBasicsImport.IdentifiableData data;
        if (parent.PassIdentifiableElement(reader, "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT", out data))
        {
          InternalBehaviours.AsynchronousServerCallReturnEvent entity = context.InternalBehaviorContext.CreateAsynchronousServerCallReturnEvent(data, ownerElement, ownerNode);

          // Copies the identifiable data onto the new entity before any children are read, so the
          // entity is already named when a delayed reference is taken from it.
          parent.ExtractNamedEntity(entity, data);

          InternalBehaviourNode parentNode = ownerNode;
                    // Each child is checked once, in this order, so the input has to list
                    // MODE-DEPENDENCY before START-ON-EVENT-REF and EVENT-SOURCE-REF to be
                    // matched.
                    ParseRteEventmodeDependency(reader, entity, parentNode);

          if (ArBasicsImport.IsElement(reader, "START-ON-EVENT-REF"))
          {
            // The reference is only recorded here. LinkRteEventstartOnEventRef resolves it later,
            // which lets the target runnable appear anywhere in the input.
            RteEventstartOnEventRef.Add(parent.ReadReference(reader, entity, parentNode));
          }

          if (ArBasicsImport.IsElement(reader, "EVENT-SOURCE-REF"))
          {
            AsynchronousServerCallReturnsEventeventSourceRef.Add(parent.ReadReference(reader, entity, parentNode));
          }

          // Closes the event element that PassIdentifiableElement opened.
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// Resolves every collected DEPENDENT-ON-MODE-IREF, whichever event type it came from,
      /// through DependenOnModeIRef. The try sits inside the loop, so an exception from one entry
      /// is reported and the loop carries on with the next entry. Progress advances once per entry,
      /// before the attempt, so it counts failed entries too.
      /// </summary>
      internal void LinkModeDisablingDependencydependentOnModeIref()
      {
        foreach (DelayedContextReference delayedreference in ModeDisablingDependencydependentOnModeIref)
        {
          parent.Parent.DoProgressImport();
       try {
              context.InternalBehaviorContext.DependenOnModeIRef(delayedreference);
            } catch (Exception ex) {
              // These are context references, so the file, ArPath, entity type name and node name
              // all come from typeRef. For plain DelayedReference entries they come from the
              // reference itself.
              parent.ReportException(ex, delayedreference.GetFilePosition(), delayedreference.typeRef.file, delayedreference.typeRef.Node.ArPath, delayedreference.typeRef.Node.Entity.GetType().Name, delayedreference.typeRef.Node.Name);
          }
        }
      }

      /// <summary>
      /// Reads the list of mode instance refs for an AsynchronousServerCallReturnEvent. The loop
      /// runs until the reader reaches the closing tag or the end of input. Each
      /// DEPENDENT-ON-MODE-IREF inside is stored as a context reference owned by the event.
      /// Example: two children add two entries to ModeDisablingDependencydependentOnModeIref and
      /// leave the reader on the list's closing tag.
      /// </summary>
      internal void ParseModeDisablingDependencydependentOnModeIrefs(XmlReader reader, InternalBehaviours.AsynchronousServerCallReturnEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREFS"))
        {
          InternalBehaviours.AsynchronousServerCallReturnEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement) {

            if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREF")) {
          ModeDisablingDependencydependentOnModeIref.Add(parent.ReadContextReference(reader, parentElement, parentNode));
              // PassElement consumed the start tag of the single ref, so this matching
              // ReadEndElement balances it before the loop tests the next node.
              reader.ReadEndElement();
          }
        }
          // Closes DEPENDENT-ON-MODE-IREFS. An empty list reaches this line straight away and adds
          // nothing.
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// Optional MODE-DEPENDENCY wrapper. When it is absent, the method does nothing and the
      /// caller goes on to the next child. When it is present, the nested list is read and the
      /// wrapper's end tag is consumed, so the reader ends just after the whole wrapper.
      /// </summary>
      internal void ParseRteEventmodeDependency(XmlReader reader, InternalBehaviours.AsynchronousServerCallReturnEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "MODE-DEPENDENCY"))
        {
          InternalBehaviours.AsynchronousServerCallReturnEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          ParseModeDisablingDependencydependentOnModeIrefs(reader, parentElement, parentNode);
          
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// Resolves every START-ON-EVENT-REF collected by any of the event Parse methods in this file
      /// by linking the event to its runnable. Errors are reported per entry and do not stop the
      /// loop.
      /// </summary>
      internal void LinkRteEventstartOnEventRef()
      {
        foreach (DelayedReference delayedreference in RteEventstartOnEventRef)
        {
          parent.Parent.DoProgressImport();
       try {
              context.InternalBehaviorContext.LinkEventToRunnable(delayedreference);
            } catch (Exception ex) {
              parent.ReportException(ex, delayedreference.GetFilePosition(), delayedreference.file, delayedreference.Node.ArPath, delayedreference.Node.Entity.GetType().Name, delayedreference.Node.Name);
          }
        }
      }

      /// <summary>
      /// Resolves the EVENT-SOURCE-REF entries of asynchronous server-call-returns events through
      /// LinkOperationEventSourceRef. The data-send-completed and mode-switched-ack source refs use
      /// other context methods.
      /// </summary>
      internal void LinkAsynchronousServerCallReturnsEventeventSourceRef()
      {
        foreach (DelayedReference delayedreference in AsynchronousServerCallReturnsEventeventSourceRef)
        {
          parent.Parent.DoProgressImport();
            try {
              context.InternalBehaviorContext.LinkOperationEventSourceRef(delayedreference);
            } catch (Exception ex) {
              parent.ReportException(ex, delayedreference.GetFilePosition(), delayedreference.file, delayedreference.Node.ArPath, delayedreference.Node.Entity.GetType().Name, delayedreference.Node.Name);
          }
        }
      }

      /// <summary>
      /// Handles DATA-RECEIVE-ERROR-EVENT. It has the same shared steps as the other events, but
      /// its type-specific child is a DATA-IREF instance reference and not an EVENT-SOURCE-REF.
      /// </summary>
      internal void ParsedataReceiveErrorEvent(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
      {
        ArBasicsImport.IdentifiableData data;
        if (parent.PassIdentifiableElement(reader, "DATA-RECEIVE-ERROR-EVENT", out data))
        {
          InternalBehaviours.DataReceiveErrorEvent entity = context.InternalBehaviorContext.CreateDataReceiveErrorEvent(data, ownerElement, ownerNode);

          parent.ExtractNamedEntity(entity, data);

          InternalBehaviourNode parentNode = ownerNode;
                    ParseRteEventmodeDependency(reader, entity, parentNode);

          if (ArBasicsImport.IsElement(reader, "START-ON-EVENT-REF"))
          {
            RteEventstartOnEventRef.Add(parent.ReadReference(reader, entity, parentNode));
          }
    // DATA-IREF is entered with PassElement and read with ReadContextReference. The ReadEndElement
    // that follows is what keeps the reader balanced for this wrapper.
    if (ArBasicsImport.PassElement(reader, "DATA-IREF"))
    {
      DataReceiveErrorEventdataIref.Add(parent.ReadContextReference(reader, entity, parentNode));
      reader.ReadEndElement();
    }

          reader.ReadEndElement();
        }
      }
      /// <summary>
      /// DataReceiveErrorEvent overload of the mode-ref list reader. It has the same loop and
      /// stopping rule as the other overloads and fills the same shared list.
      /// </summary>
      internal void ParseModeDisablingDependencydependentOnModeIrefs(XmlReader reader, InternalBehaviours.DataReceiveErrorEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREFS"))
        {
          InternalBehaviours.DataReceiveErrorEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement) {

            if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREF")) {
          ModeDisablingDependencydependentOnModeIref.Add(parent.ReadContextReference(reader, parentElement, parentNode));
              reader.ReadEndElement();
          }
        }
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// DataReceiveErrorEvent overload, chosen by the static type of the entity that
      /// ParsedataReceiveErrorEvent passes in.
      /// </summary>
      internal void ParseRteEventmodeDependency(XmlReader reader, InternalBehaviours.DataReceiveErrorEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "MODE-DEPENDENCY"))
        {
          InternalBehaviours.DataReceiveErrorEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          ParseModeDisablingDependencydependentOnModeIrefs(reader, parentElement, parentNode);
          
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// Resolves the DATA-IREF entries of data-receive-error events through HandleDataIRef, the
      /// same context call that LinkDataReceivedEventdataIref uses. Failures are reported with
      /// typeRef details.
      /// </summary>
      internal void LinkDataReceiveErrorEventdataIref()
      {
        foreach (DelayedContextReference delayedreference in DataReceiveErrorEventdataIref)
        {
          parent.Parent.DoProgressImport();
       try {
              context.InternalBehaviorContext.HandleDataIRef(delayedreference);
            } catch (Exception ex) {
              parent.ReportException(ex, delayedreference.GetFilePosition(), delayedreference.typeRef.file, delayedreference.typeRef.Node.ArPath, delayedreference.typeRef.Node.Entity.GetType().Name, delayedreference.typeRef.Node.Name);
          }
        }
      }

      /// <summary>
      /// Handles DATA-RECEIVED-EVENT. It has the same structure as the receive-error event, and its
      /// DATA-IREF is stored in DataReceivedEventdataIref so that LinkDataReceivedEventdataIref
      /// resolves it.
      /// </summary>
      internal void ParsedataReceivedEvent(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
      {
        ArBasicsImport.IdentifiableData data;
        if (parent.PassIdentifiableElement(reader, "DATA-RECEIVED-EVENT", out data))
        {
          InternalBehaviours.DataReceivedEvent entity = context.InternalBehaviorContext.CreateDataReceivedEvent(data, ownerElement, ownerNode);

          parent.ExtractNamedEntity(entity, data);

          InternalBehaviourNode parentNode = ownerNode;
                    ParseRteEventmodeDependency(reader, entity, parentNode);

          if (ArBasicsImport.IsElement(reader, "START-ON-EVENT-REF"))
          {
            RteEventstartOnEventRef.Add(parent.ReadReference(reader, entity, parentNode));
          }
    // Stored as a context reference so the instance path can be resolved once all elements have
    // been read.
    if (ArBasicsImport.PassElement(reader, "DATA-IREF"))
    {
      DataReceivedEventdataIref.Add(parent.ReadContextReference(reader, entity, parentNode));
      reader.ReadEndElement();
    }

          reader.ReadEndElement();
        }
      }
      /// <summary>
      /// DataReceivedEvent overload of the mode-ref list reader, adding to the shared
      /// ModeDisablingDependencydependentOnModeIref list.
      /// </summary>
      internal void ParseModeDisablingDependencydependentOnModeIrefs(XmlReader reader, InternalBehaviours.DataReceivedEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREFS"))
        {
          InternalBehaviours.DataReceivedEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement) {

            if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREF")) {
          ModeDisablingDependencydependentOnModeIref.Add(parent.ReadContextReference(reader, parentElement, parentNode));
              reader.ReadEndElement();
          }
        }
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// DataReceivedEvent overload of the optional MODE-DEPENDENCY reader.
      /// </summary>
      internal void ParseRteEventmodeDependency(XmlReader reader, InternalBehaviours.DataReceivedEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "MODE-DEPENDENCY"))
        {
          InternalBehaviours.DataReceivedEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          ParseModeDisablingDependencydependentOnModeIrefs(reader, parentElement, parentNode);
          
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// Walks DataReceivedEventdataIref and hands each entry to HandleDataIRef. Exceptions are
      /// reported with the position and owner details taken from typeRef.
      /// </summary>
      internal void LinkDataReceivedEventdataIref()
      {
        foreach (DelayedContextReference delayedreference in DataReceivedEventdataIref)
        {
          parent.Parent.DoProgressImport();
       try {
              context.InternalBehaviorContext.HandleDataIRef(delayedreference);
            } catch (Exception ex) {
              parent.ReportException(ex, delayedreference.GetFilePosition(), delayedreference.typeRef.file, delayedreference.typeRef.Node.ArPath, delayedreference.typeRef.Node.Entity.GetType().Name, delayedreference.typeRef.Node.Name);
          }
        }
      }

      /// <summary>
      /// Handles DATA-SEND-COMPLETED-EVENT. Like the asynchronous server-call event, it ends with
      /// an optional EVENT-SOURCE-REF, but that reference goes to
      /// DataSendCompletedEventeventSourceRef.
      /// </summary>
      internal void ParsedataSendCompletedEvent(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
      {
        ArBasicsImport.IdentifiableData data;
        if (parent.PassIdentifiableElement(reader, "DATA-SEND-COMPLETED-EVENT", out data))
        {
          InternalBehaviours.DataSendCompletedEvent entity = context.InternalBehaviorContext.CreateDataSendCompletedEvent(data, ownerElement, ownerNode);

          parent.ExtractNamedEntity(entity, data);

          InternalBehaviourNode parentNode = ownerNode;
                    ParseRteEventmodeDependency(reader, entity, parentNode);

          if (ArBasicsImport.IsElement(reader, "START-ON-EVENT-REF"))
          {
            RteEventstartOnEventRef.Add(parent.ReadReference(reader, entity, parentNode));
          }

          // Checked only after START-ON-EVENT-REF, so an event source written before the start
          // reference is not picked up by this check.
          if (ArBasicsImport.IsElement(reader, "EVENT-SOURCE-REF"))
          {
            DataSendCompletedEventeventSourceRef.Add(parent.ReadReference(reader, entity, parentNode));
          }

          reader.ReadEndElement();
        }
      }
      /// <summary>
      /// DataSendCompletedEvent overload of the mode-ref list reader.
      /// </summary>
      internal void ParseModeDisablingDependencydependentOnModeIrefs(XmlReader reader, InternalBehaviours.DataSendCompletedEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREFS"))
        {
          InternalBehaviours.DataSendCompletedEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement) {

            if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREF")) {
          ModeDisablingDependencydependentOnModeIref.Add(parent.ReadContextReference(reader, parentElement, parentNode));
              reader.ReadEndElement();
          }
        }
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// DataSendCompletedEvent overload of the optional MODE-DEPENDENCY reader.
      /// </summary>
      internal void ParseRteEventmodeDependency(XmlReader reader, InternalBehaviours.DataSendCompletedEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "MODE-DEPENDENCY"))
        {
          InternalBehaviours.DataSendCompletedEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          ParseModeDisablingDependencydependentOnModeIrefs(reader, parentElement, parentNode);
          
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// Resolves data-send-completed event sources through LinkDataEventSourceRef, one entry at a
      /// time, with errors reported per entry.
      /// </summary>
      internal void LinkDataSendCompletedEventeventSourceRef()
      {
        foreach (DelayedReference delayedreference in DataSendCompletedEventeventSourceRef)
        {
          parent.Parent.DoProgressImport();
            try {
              context.InternalBehaviorContext.LinkDataEventSourceRef(delayedreference);
            } catch (Exception ex) {
              parent.ReportException(ex, delayedreference.GetFilePosition(), delayedreference.file, delayedreference.Node.ArPath, delayedreference.Node.Entity.GetType().Name, delayedreference.Node.Name);
          }
        }
      }

      /// <summary>
      /// Handles MODE-SWITCH-EVENT. After the shared children, it reads an optional ACTIVATION
      /// value and an optional MODE-IREF, in that order.
      /// </summary>
      internal void ParsemodeSwitchEvent(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
      {
        ArBasicsImport.IdentifiableData data;
        if (parent.PassIdentifiableElement(reader, "MODE-SWITCH-EVENT", out data))
        {
          InternalBehaviours.ModeSwitchEvent entity = context.InternalBehaviorContext.CreateModeSwitchEvent(data, ownerElement, ownerNode);

          parent.ExtractNamedEntity(entity, data);

          InternalBehaviourNode parentNode = ownerNode;
                    ParseRteEventmodeDependency(reader, entity, parentNode);

          if (ArBasicsImport.IsElement(reader, "START-ON-EVENT-REF"))
          {
            RteEventstartOnEventRef.Add(parent.ReadReference(reader, entity, parentNode));
          }
    // ACTIVATION text is read as a string, converted by ExtractEventActivation and assigned
    // straight away. Unlike the references, it does not wait for the link phase.
    if (ArBasicsImport.IsElement(reader, "ACTIVATION")) {
      entity.Activation = parent.InternalBehaviorParser.ExtractEventActivation(ArBasicsImport.ReadElementContentAsString(reader));
    }

    // MODE-IREF is collected into ModeSwitchEventmodeIref and linked to the event later by
    // LinkModeSwitchEventmodeIref.
    if (ArBasicsImport.PassElement(reader, "MODE-IREF"))
    {
      ModeSwitchEventmodeIref.Add(parent.ReadContextReference(reader, entity, parentNode));
      reader.ReadEndElement();
    }

          reader.ReadEndElement();
        }
      }
      /// <summary>
      /// ModeSwitchEvent overload of the mode-ref list reader. Its entries belong to the mode
      /// dependency and are separate from the event's own MODE-IREF.
      /// </summary>
      internal void ParseModeDisablingDependencydependentOnModeIrefs(XmlReader reader, InternalBehaviours.ModeSwitchEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREFS"))
        {
          InternalBehaviours.ModeSwitchEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement) {

            if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREF")) {
          ModeDisablingDependencydependentOnModeIref.Add(parent.ReadContextReference(reader, parentElement, parentNode));
              reader.ReadEndElement();
          }
        }
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// ModeSwitchEvent overload of the optional MODE-DEPENDENCY reader.
      /// </summary>
      internal void ParseRteEventmodeDependency(XmlReader reader, InternalBehaviours.ModeSwitchEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "MODE-DEPENDENCY"))
        {
          InternalBehaviours.ModeSwitchEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          ParseModeDisablingDependencydependentOnModeIrefs(reader, parentElement, parentNode);
          
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// Resolves each MODE-IREF of mode-switch events with LinkModeToEvent. Each failure is
      /// reported with the owning node's path, type name and name, and the loop goes on.
      /// </summary>
      internal void LinkModeSwitchEventmodeIref()
      {
        foreach (DelayedContextReference delayedreference in ModeSwitchEventmodeIref)
        {
          parent.Parent.DoProgressImport();
       try {
              context.InternalBehaviorContext.LinkModeToEvent(delayedreference);
            } catch (Exception ex) {
              parent.ReportException(ex, delayedreference.GetFilePosition(), delayedreference.typeRef.file, delayedreference.typeRef.Node.ArPath, delayedreference.typeRef.Node.Entity.GetType().Name, delayedreference.typeRef.Node.Name);
          }
        }
      }

      /// <summary>
      /// Handles MODE-SWITCHED-ACK-EVENT. The entity comes from CreateModeSwitchedAcknowledgeEvent,
      /// and its optional EVENT-SOURCE-REF is stored in ModeSwitchedAckEventeventSourceRef.
      /// </summary>
      internal void ParsemodeSwitchedAckEvent(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
      {
        ArBasicsImport.IdentifiableData data;
        if (parent.PassIdentifiableElement(reader, "MODE-SWITCHED-ACK-EVENT", out data))
        {
          InternalBehaviours.ModeSwitchedAckEvent entity = context.InternalBehaviorContext.CreateModeSwitchedAcknowledgeEvent(data, ownerElement, ownerNode);

          parent.ExtractNamedEntity(entity, data);

          InternalBehaviourNode parentNode = ownerNode;
                    ParseRteEventmodeDependency(reader, entity, parentNode);

          if (ArBasicsImport.IsElement(reader, "START-ON-EVENT-REF"))
          {
            RteEventstartOnEventRef.Add(parent.ReadReference(reader, entity, parentNode));
          }

          if (ArBasicsImport.IsElement(reader, "EVENT-SOURCE-REF"))
          {
            ModeSwitchedAckEventeventSourceRef.Add(parent.ReadReference(reader, entity, parentNode));
          }

          reader.ReadEndElement();
        }
      }
      /// <summary>
      /// ModeSwitchedAckEvent overload of the mode-ref list reader.
      /// </summary>
      internal void ParseModeDisablingDependencydependentOnModeIrefs(XmlReader reader, InternalBehaviours.ModeSwitchedAckEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREFS"))
        {
          InternalBehaviours.ModeSwitchedAckEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement) {

            if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREF")) {
          ModeDisablingDependencydependentOnModeIref.Add(parent.ReadContextReference(reader, parentElement, parentNode));
              reader.ReadEndElement();
          }
        }
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// ModeSwitchedAckEvent overload of the optional MODE-DEPENDENCY reader.
      /// </summary>
      internal void ParseRteEventmodeDependency(XmlReader reader, InternalBehaviours.ModeSwitchedAckEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "MODE-DEPENDENCY"))
        {
          InternalBehaviours.ModeSwitchedAckEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          ParseModeDisablingDependencydependentOnModeIrefs(reader, parentElement, parentNode);
          
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// Resolves mode-switched-ack event sources through LinkModeSwitcheAckeventSource, with
      /// progress advanced and errors reported per entry.
      /// </summary>
      internal void LinkModeSwitchedAckEventeventSourceRef()
      {
        foreach (DelayedReference delayedreference in ModeSwitchedAckEventeventSourceRef)
        {
          parent.Parent.DoProgressImport();
       try {
              context.InternalBehaviorContext.LinkModeSwitcheAckeventSource(delayedreference);
            } catch (Exception ex) {
              parent.ReportException(ex, delayedreference.GetFilePosition(), delayedreference.file, delayedreference.Node.ArPath, delayedreference.Node.Entity.GetType().Name, delayedreference.Node.Name);
          }
        }
      }

      /// <summary>
      /// Handles OPERATION-INVOKED-EVENT. After the shared children, an optional OPERATION-IREF
      /// wrapper is read as a context reference into OperationInvokedEventoperationIref.
      /// </summary>
      internal void ParseoperationInvokedEvent(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
      {
        ArBasicsImport.IdentifiableData data;
        if (parent.PassIdentifiableElement(reader, "OPERATION-INVOKED-EVENT", out data))
        {
          InternalBehaviours.OperationInvokedEvent entity = context.InternalBehaviorContext.CreateOperationInvokedEvent(data, ownerElement, ownerNode);

          parent.ExtractNamedEntity(entity, data);

          InternalBehaviourNode parentNode = ownerNode;
                    ParseRteEventmodeDependency(reader, entity, parentNode);

          if (ArBasicsImport.IsElement(reader, "START-ON-EVENT-REF"))
          {
            RteEventstartOnEventRef.Add(parent.ReadReference(reader, entity, parentNode));
          }
    // Entered with PassElement, so the ReadEndElement below closes OPERATION-IREF before the
    // event's own closing tag is read.
    if (ArBasicsImport.PassElement(reader, "OPERATION-IREF"))
    {
      OperationInvokedEventoperationIref.Add(parent.ReadContextReference(reader, entity, parentNode));
      reader.ReadEndElement();
    }

          reader.ReadEndElement();
        }
      }
      /// <summary>
      /// OperationInvokedEvent overload of the mode-ref list reader.
      /// </summary>
      internal void ParseModeDisablingDependencydependentOnModeIrefs(XmlReader reader, InternalBehaviours.OperationInvokedEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREFS"))
        {
          InternalBehaviours.OperationInvokedEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement) {

            if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREF")) {
          ModeDisablingDependencydependentOnModeIref.Add(parent.ReadContextReference(reader, parentElement, parentNode));
              reader.ReadEndElement();
          }
        }
          reader.ReadEndElement();
        }
      }

      /// <summary>
      /// OperationInvokedEvent overload of the optional MODE-DEPENDENCY reader.
      /// </summary>
      internal void ParseRteEventmodeDependency(XmlReader reader, InternalBehaviours.OperationInvokedEvent ownerElement, InternalBehaviourNode ownerNode)
      {
        if (ArBasicsImport.PassElement(reader, "MODE-DEPENDENCY"))
        {
          InternalBehaviours.OperationInvokedEvent parentElement = ownerElement;
          InternalBehaviourNode parentNode = ownerNode;
          ParseModeDisablingDependencydependentOnModeIrefs(reader, parentElement, parentNode);
          
          reader.ReadEndElement();
        }
      }
    }
}
