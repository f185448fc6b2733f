/*
 * Reads the internal-behaviour part of an AUTOSAR-style XML stream with a forward-only XmlReader
 * and builds entities on the owning InternalBehaviourEntity as their elements are met: events,
 * exclusive areas, init values, inter-runnable variables, calibration prototypes, per-instance
 * memories, port API options with literal argument values, runnables and calibration accesses.
 * Each Parse method acts only when its own element is current, so container methods call their
 * child parsers in a loop until the container's end tag. References to other elements cannot be
 * resolved while reading, so they are queued in lists on the parser. The Link methods resolve
 * those lists later and must therefore run only after the referenced elements have been parsed.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using InternalBehaviourNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.InternalBehaviourNode;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
  partial class Parser
  {
    /// <summary>
    /// Resolves every queued context reference in OperationInvokedEventoperationIref by asking
    /// InternalBehaviorContext to attach the referenced operation to its event. A failure on one
    /// reference is caught and reported with its file position, file, AUTOSAR path, entity type
    /// name and node name, and the loop moves on, so a single broken reference does not stop the
    /// rest from linking.
    /// </summary>
    internal void LinkOperationInvokedEventoperationIref()
    {
      foreach (DelayedContextReference reference in this.OperationInvokedEventoperationIref)
      {
        // The progress tick happens before the link attempt, so a reference is counted toward
        // import progress even when linking it fails.
        this.parent.Parent.DoProgressImport();
        try
        {
          this.context.InternalBehaviorContext.LinkOperationToEvent(reference);
        }
        catch (Exception ex)
        {
          // Context references keep their location and owning node in typeRef, so the report
          // details come from there rather than from the reference itself.
          this.parent.ReportException(ex, reference.GetFilePosition(), reference.typeRef.file, reference.typeRef.Node.ArPath, reference.typeRef.Node.Entity.GetType().Name, reference.typeRef.Node.Name);
        }
      }
    }

    /// <summary>
    /// Creates a TimingEvent through InternalBehaviorContext, then reads its children strictly in
    /// this order: mode dependency, start-on-event reference, period. Because the reader only moves
    /// forward and each step inspects only the current element, a child that appears in a different
    /// order is not picked up by these steps.
    /// </summary>
    internal void ParsetimingEvent(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      ArBasicsImport.IdentifiableData id;
      // When the current element is TIMING-EVENT, this consumes its start tag and fills id with
      // the identity data that ExtractNamedEntity applies below; otherwise nothing is created and
      // the method returns.
      if (this.parent.PassIdentifiableElement(reader, "TIMING-EVENT", out id))
      {
        TimingEvent element = this.context.InternalBehaviorContext.CreateTimingEvent(id, ownerElement, ownerNode);
        this.parent.ExtractNamedEntity(element, id);
        InternalBehaviourNode node = ownerNode;
        // The mode dependency has to be read first because it precedes START-ON-EVENT-REF and
        // PERIOD in the element order.
        this.ParseRteEventmodeDependency(reader, element, node);
        if (ArBasicsImport.IsElement(reader, "START-ON-EVENT-REF"))
        {
          // The target event may not have been created yet, so the reference is only queued here
          // together with its owning event and node.
          this.RteEventstartOnEventRef.Add(this.parent.ReadReference(reader, element, (EntityNode) node));
        }
        if (ArBasicsImport.IsElement(reader, "PERIOD"))
        {
          // PERIOD text goes through ConvertToDouble and becomes the event's CycleTime; an absent
          // PERIOD leaves CycleTime unchanged.
          element.CycleTime = this.parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
        }
        // Closes TIMING-EVENT; all of its handled children must already have been consumed at this
        // point.
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Collects every DEPENDENT-ON-MODE-IREF inside DEPENDENT-ON-MODE-IREFS as a context reference
    /// owned by the timing event, to be resolved later from
    /// ModeDisablingDependencydependentOnModeIref.
    /// </summary>
    internal void ParseModeDisablingDependencydependentOnModeIrefs(XmlReader reader, TimingEvent ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREFS"))
      {
        TimingEvent element = ownerElement;
        InternalBehaviourNode node = ownerNode;
        while ((!reader.EOF) && (reader.NodeType != XmlNodeType.EndElement))
        {
          if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREF"))
          {
            this.ModeDisablingDependencydependentOnModeIref.Add(this.parent.ReadContextReference(reader, element, node));
            // ReadContextReference reads the inner content, and this call consumes the end tag of
            // the single IREF element so the loop sees the next sibling.
            reader.ReadEndElement();
          }
        }
        // Consumes the end tag of the DEPENDENT-ON-MODE-IREFS list.
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Unwraps MODE-DEPENDENCY, whose only handled child is the list of mode IREFs; the parameter
    /// types tie this path to timing events.
    /// </summary>
    internal void ParseRteEventmodeDependency(XmlReader reader, TimingEvent ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "MODE-DEPENDENCY"))
      {
        TimingEvent element1 = ownerElement;
        InternalBehaviourNode node = ownerNode;
        this.ParseModeDisablingDependencydependentOnModeIrefs(reader, element1, node);
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Reads the EVENTS container by offering the current element to each event parser in turn on
    /// every pass. For example, with a TIMING-EVENT followed by a DATA-RECEIVED-EVENT, the first
    /// pass is consumed by ParsetimingEvent at the end of the chain, and on the second pass
    /// ParsedataReceivedEvent takes the next element, so events of mixed kinds can appear in any
    /// order.
    /// </summary>
    internal void ParseInternalBehaviorevents(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "EVENTS"))
      {
        InternalBehaviourEntity element = ownerElement;
        InternalBehaviourNode node = ownerNode;
        while ((!reader.EOF) && (reader.NodeType != XmlNodeType.EndElement))
        {
          this.ParseasynchronousServerCallReturnsEvent(reader, element, node);
          this.ParsedataReceiveErrorEvent(reader, element, node);
          this.ParsedataReceivedEvent(reader, element, node);
          this.ParsedataSendCompletedEvent(reader, element, node);
          this.ParsemodeSwitchEvent(reader, element, node);
          this.ParsemodeSwitchedAckEvent(reader, element, node);
          this.ParseoperationInvokedEvent(reader, element, node);
          this.ParsetimingEvent(reader, element, node);
        }
        // Consumes the EVENTS end tag once the loop has reached it.
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Adds an exclusive area directly on the behaviour entity. Only its identity data is imported,
    /// so any other content inside EXCLUSIVE-AREA is expected to be absent.
    /// </summary>
    internal void ParseexclusiveArea(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      ArBasicsImport.IdentifiableData id;
      if (this.parent.PassIdentifiableElement(reader, "EXCLUSIVE-AREA", out id))
      {
        ExclusiveArea element = ownerElement.AddNewExclusiveArea();
        this.parent.ExtractNamedEntity(element, id);
        reader.ReadEndElement();
      }
    }
    internal void ParseInternalBehaviorexclusiveAreas(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "EXCLUSIVE-AREAS"))
      {
        InternalBehaviourEntity element = ownerElement;
        InternalBehaviourNode node = ownerNode;
        while ((!reader.EOF) && (reader.NodeType != XmlNodeType.EndElement))
        {
          this.ParseexclusiveArea(reader, element, node);
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Creates a CalprmToInitValue through DummyInitValue and queues the INIT-VALUE-REF and
    /// PARAMETER-REF references, both owned by that same value element, so that later linking can
    /// fill it in from both sides. The init value reference must precede the parameter reference.
    /// </summary>
    internal void ParselocalParameterInitValueAssignment(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "LOCAL-PARAMETER-INIT-VALUE-ASSIGNMENT"))
      {
        CalprmToInitValue valueElement = this.context.InternalBehaviorContext.DummyInitValue(ownerElement, ownerNode);
        InternalBehaviourNode node = ownerNode;
        if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
        {
          this.InitValueAssignmentinitValueRef.Add(this.parent.ReadReference(reader, valueElement, node));
        }
        if (ArBasicsImport.IsElement(reader, "PARAMETER-REF"))
        {
          this.InitValueAssignmentparameterRef.Add(this.parent.ReadReference(reader, valueElement, node));
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Loops over INIT-VALUES, where each child is handled as one
    /// LOCAL-PARAMETER-INIT-VALUE-ASSIGNMENT.
    /// </summary>
    internal void ParseInternalBehaviorinitValues(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "INIT-VALUES"))
      {
        InternalBehaviourEntity element = ownerElement;
        InternalBehaviourNode node = ownerNode;
        while ((!reader.EOF) && (reader.NodeType != XmlNodeType.EndElement))
        {
          this.ParselocalParameterInitValueAssignment(reader, element, node);
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Adds an inter-runnable variable and reads its data definition properties before applying its
    /// identity data; the calibration and measurement SDGs held in id are passed to those
    /// properties. The remaining children are read in the order TYPE-TREF, COMMUNICATION-APPROACH,
    /// INIT-VALUE-REF.
    /// </summary>
    internal void ParseinterRunnableVariable(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      ArBasicsImport.IdentifiableData id;
      if (this.parent.PassIdentifiableElement(reader, "INTER-RUNNABLE-VARIABLE", out id))
      {
        InterRunnableVariable variable = ownerElement.AddNewInterRunnableVariable();
        DataDefPropContainer dataProps = this.parent.DataTypeParser.ParseDataDefProps(reader, variable, ownerNode);
        dataProps.ConsumeCalMeasSDGs(id, dataProps);
        this.parent.ExtractNamedEntity(variable, id);
        InternalBehaviourNode node = ownerNode;
        if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
        {
          // TYPE-TREF is skipped whole, so the variable's data type is not taken from this element
          // here.
          reader.Skip();
        }
        if (ArBasicsImport.IsElement(reader, "COMMUNICATION-APPROACH"))
        {
          // Mapping the approach text to the entity's value is done by the InternalBehaviorParser
          // held on the parent, which also receives the variable itself.
          variable.CommunicationApproach = this.parent.InternalBehaviorParser.HandleCommunicationApproach(ArBasicsImport.ReadElementContentAsString(reader), variable);
        }
        if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
        {
          // The string HandleIrvInitvalue returns is written to variable.Name, replacing the name
          // that ExtractNamedEntity set above whenever INIT-VALUE-REF is present.
          variable.Name = this.parent.InternalBehaviorParser.HandleIrvInitvalue(reader, variable, node, dataProps);
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Loops over INTER-RUNNABLE-VARIABLES, handing each child to ParseinterRunnableVariable.
    /// </summary>
    internal void ParseInternalBehaviorinterRunnableVariables(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "INTER-RUNNABLE-VARIABLES"))
      {
        InternalBehaviourEntity element = ownerElement;
        InternalBehaviourNode node = ownerNode;
        while ((!reader.EOF) && (reader.NodeType != XmlNodeType.EndElement))
        {
          this.ParseinterRunnableVariable(reader, element, node);
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Creates a per-instance calibration parameter through InternalBehaviorContext, then reads
    /// data definition properties, SDGs and identity data in the same order as for inter-runnable
    /// variables; TYPE-TREF is skipped rather than resolved.
    /// </summary>
    internal void ParsecalprmElementPrototype(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      ArBasicsImport.IdentifiableData id;
      if (this.parent.PassIdentifiableElement(reader, "CALPRM-ELEMENT-PROTOTYPE", out id))
      {
        IBCalibrationParameterContainer calPrmProto = this.context.InternalBehaviorContext.CreatePerInstanceCalPrm(id, ownerElement, ownerNode);
        DataDefPropContainer dataProps = this.parent.DataTypeParser.ParseDataDefProps(reader, calPrmProto, ownerNode);
        dataProps.ConsumeCalMeasSDGs(id, dataProps);
        this.parent.ExtractNamedEntity(calPrmProto, id);
        if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
        {
          reader.Skip();
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Loops over PER-INSTANCE-CALPRMS, handing each child to ParsecalprmElementPrototype.
    /// </summary>
    internal void ParseInternalBehaviorperInstanceCalprms(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "PER-INSTANCE-CALPRMS"))
      {
        InternalBehaviourEntity element = ownerElement;
        InternalBehaviourNode node = ownerNode;
        while ((!reader.EOF) && (reader.NodeType != XmlNodeType.EndElement))
        {
          this.ParsecalprmElementPrototype(reader, element, node);
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Adds a per-instance memory whose TYPE and TYPE-DEFINITION texts are stored as plain strings
    /// on the entity without further conversion; TYPE must come before TYPE-DEFINITION.
    /// </summary>
    internal void ParseperInstanceMemory(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      ArBasicsImport.IdentifiableData id;
      if (this.parent.PassIdentifiableElement(reader, "PER-INSTANCE-MEMORY", out id))
      {
        PerInstanceMemory memory = ownerElement.AddNewPerInstanceMemory();
        this.parent.ExtractNamedEntity(memory, id);
        if (ArBasicsImport.IsElement(reader, "TYPE"))
        {
          memory.TypeInCode = ArBasicsImport.ReadElementContentAsString(reader);
        }
        if (ArBasicsImport.IsElement(reader, "TYPE-DEFINITION"))
        {
          memory.TypeDefinition = ArBasicsImport.ReadElementContentAsString(reader);
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Loops over PER-INSTANCE-MEMORYS, handing each child to ParseperInstanceMemory.
    /// </summary>
    internal void ParseInternalBehaviorperInstanceMemorys(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "PER-INSTANCE-MEMORYS"))
      {
        InternalBehaviourEntity element = ownerElement;
        InternalBehaviourNode node = ownerNode;
        while ((!reader.EOF) && (reader.NodeType != XmlNodeType.EndElement))
        {
          this.ParseperInstanceMemory(reader, element, node);
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Adds a PortArgumentList for one PORT-API-OPTION and reads, in order, the two flags, the
    /// argument values and the port reference. The port reference is queued in PortApiOptionportRef
    /// and resolved by LinkPortApiOptionportRef.
    /// </summary>
    internal void ParseportApiOption(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "PORT-API-OPTION"))
      {
        PortArgumentList portApiOption = ownerElement.AddNewPortArgumentList();
        InternalBehaviourNode node = ownerNode;
        if (ArBasicsImport.IsElement(reader, "ENABLE-TAKE-ADDRESS"))
        {
          // ReadElementContentAsBoolean accepts the XML Schema boolean forms true, false, 1 and 0,
          // and throws for any other text.
          portApiOption.EnableTakeAddress = reader.ReadElementContentAsBoolean();
        }
        if (ArBasicsImport.IsElement(reader, "INDIRECT-API"))
        {
          portApiOption.IndirectApi = reader.ReadElementContentAsBoolean();
        }
        // Argument values sit between the flags and PORT-REF, so they must be parsed here for
        // PORT-REF to become the current element.
        this.ParsePortApiOptionportArgValues(reader, portApiOption, node);
        if (ArBasicsImport.IsElement(reader, "PORT-REF"))
        {
          this.PortApiOptionportRef.Add(this.parent.ReadReference(reader, portApiOption, node));
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Creates a boolean port value under the argument list, then applies data definition
    /// properties, SDGs and identity data, skips TYPE-TREF and stores VALUE as a bool.
    /// </summary>
    internal void ParsebooleanLiteral(XmlReader reader, PortArgumentList ownerElement, InternalBehaviourNode ownerNode)
    {
      ArBasicsImport.IdentifiableData id;
      if (this.parent.PassIdentifiableElement(reader, "BOOLEAN-LITERAL", out id))
      {
        ConstantValueContainer valueElement = this.context.InternalBehaviorContext.CreateNewBoolPortValue(id, ownerElement, ownerNode);
        DataDefPropContainer dataProps = this.parent.DataTypeParser.ParseDataDefProps(reader, valueElement, ownerNode);
        dataProps.ConsumeCalMeasSDGs(id, dataProps);
        this.parent.ExtractNamedEntity(valueElement, id);
        if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
        {
          reader.Skip();
        }
        if (ArBasicsImport.IsElement(reader, "VALUE"))
        {
          valueElement.BoolValue = reader.ReadElementContentAsBoolean();
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Same sequence as the boolean literal, but VALUE is read by ReadIntLiteral and kept as a
    /// string in StringValue instead of a numeric field.
    /// </summary>
    internal void ParseintegerLiteral(XmlReader reader, PortArgumentList ownerElement, InternalBehaviourNode ownerNode)
    {
      ArBasicsImport.IdentifiableData id;
      if (this.parent.PassIdentifiableElement(reader, "INTEGER-LITERAL", out id))
      {
        ConstantValueContainer valueElement = this.context.InternalBehaviorContext.CreateNewIntegerPortValue(id, ownerElement, ownerNode);
        DataDefPropContainer dataProps = this.parent.DataTypeParser.ParseDataDefProps(reader, valueElement, ownerNode);
        dataProps.ConsumeCalMeasSDGs(id, dataProps);
        this.parent.ExtractNamedEntity(valueElement, id);
        if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
        {
          reader.Skip();
        }
        if (ArBasicsImport.IsElement(reader, "VALUE"))
        {
          valueElement.StringValue = this.parent.ReadIntLiteral(reader);
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Same sequence as the other literals; VALUE is read by ReadOpaqueLiteral, which also receives
    /// the value element, and the result is kept in StringValue.
    /// </summary>
    internal void ParseopaqueLiteral(XmlReader reader, PortArgumentList ownerElement, InternalBehaviourNode ownerNode)
    {
      ArBasicsImport.IdentifiableData id;
      if (this.parent.PassIdentifiableElement(reader, "OPAQUE-LITERAL", out id))
      {
        ConstantValueContainer valueElement = this.context.InternalBehaviorContext.CreateNewOpaquePortValue(id, ownerElement, ownerNode);
        DataDefPropContainer dataProps = this.parent.DataTypeParser.ParseDataDefProps(reader, valueElement, ownerNode);
        dataProps.ConsumeCalMeasSDGs(id, dataProps);
        this.parent.ExtractNamedEntity(valueElement, id);
        if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
        {
          reader.Skip();
        }
        if (ArBasicsImport.IsElement(reader, "VALUE"))
        {
          valueElement.StringValue = this.parent.ReadOpaqueLiteral(reader, valueElement);
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Same sequence as the other literals; VALUE text is converted by ConvertToDouble and stored
    /// in RealValue.
    /// </summary>
    internal void ParserealLiteral(XmlReader reader, PortArgumentList ownerElement, InternalBehaviourNode ownerNode)
    {
      ArBasicsImport.IdentifiableData id;
      if (this.parent.PassIdentifiableElement(reader, "REAL-LITERAL", out id))
      {
        ConstantValueContainer valueElement = this.context.InternalBehaviorContext.CreateNewRealPortValue(id, ownerElement, ownerNode);
        DataDefPropContainer dataProps = this.parent.DataTypeParser.ParseDataDefProps(reader, valueElement, ownerNode);
        dataProps.ConsumeCalMeasSDGs(id, dataProps);
        this.parent.ExtractNamedEntity(valueElement, id);
        if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
        {
          reader.Skip();
        }
        if (ArBasicsImport.IsElement(reader, "VALUE"))
        {
          valueElement.RealValue = this.parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Reads the PORT-ARG-VALUES list by offering each element to every literal handler in turn.
    /// Boolean, integer, opaque and real literals become value entities, while CHAR-LITERAL and
    /// STRING-LITERAL are only kept as unsupported raw data on the argument list.
    /// </summary>
    internal void ParsePortApiOptionportArgValues(XmlReader reader, PortArgumentList ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "PORT-ARG-VALUES"))
      {
        PortArgumentList element = ownerElement;
        InternalBehaviourNode node = ownerNode;
        while ((!reader.EOF) && (reader.NodeType != XmlNodeType.EndElement))
        {
          this.ParsebooleanLiteral(reader, element, node);
          // Matches on the local name directly because the raw element is stored rather than
          // parsed into an entity.
          if (reader.LocalName == "CHAR-LITERAL")
          {
            ArBasicsImport.StoreUnsupportedData(reader, (IStorePlainImportData) element);
          }
          this.ParseintegerLiteral(reader, element, node);
          this.ParseopaqueLiteral(reader, element, node);
          this.ParserealLiteral(reader, element, node);
          if (reader.LocalName == "STRING-LITERAL")
          {
            ArBasicsImport.StoreUnsupportedData(reader, (IStorePlainImportData) element);
          }
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Resolves each queued port reference of the port API options through InternalBehaviorContext,
    /// with per-reference progress and error reporting like the other Link methods. These are plain
    /// DelayedReference entries, so file and node come from the reference itself, not from a
    /// typeRef.
    /// </summary>
    internal void LinkPortApiOptionportRef()
    {
      foreach (DelayedReference reference in this.PortApiOptionportRef)
      {
        this.parent.Parent.DoProgressImport();
        try
        {
          this.context.InternalBehaviorContext.LinkPortArgumentListPort(reference);
        }
        catch (Exception ex)
        {
          this.parent.ReportException(ex, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
        }
      }
    }
    /// <summary>
    /// Loops over PORT-API-OPTIONS, handing each child to ParseportApiOption.
    /// </summary>
    internal void ParseInternalBehaviorportApiOptions(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "PORT-API-OPTIONS"))
      {
        InternalBehaviourEntity element = ownerElement;
        InternalBehaviourNode node = ownerNode;
        while ((!reader.EOF) && (reader.NodeType != XmlNodeType.EndElement))
        {
          this.ParseportApiOption(reader, element, node);
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Creates a Runnable through InternalBehaviorContext, which also receives the reader, and then
    /// walks its children in one fixed order. Each handled child must appear in this order, because
    /// the reader moves only forward and each step looks only at the current element.
    /// </summary>
    internal void ParserunnableEntity(XmlReader reader, InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
    {
      ArBasicsImport.IdentifiableData id;
      if (this.parent.PassIdentifiableElement(reader, "RUNNABLE-ENTITY", out id))
      {
        Runnable element = this.context.InternalBehaviorContext.CreateNewRunnable(ownerElement, ownerNode, id, reader);
        this.parent.ExtractNamedEntity(element, id);
        InternalBehaviourNode node = ownerNode;
        // The ARGUMENTS element is passed over with the parent's Skip, so runnable arguments are
        // not imported here.
        this.parent.Skip(reader, "ARGUMENTS");
        if (reader.LocalName == "BSW-ENTITY-REF")
        {
          // BSW-ENTITY-REF has no entity counterpart here, so the raw element is stored on the
          // runnable as unsupported data.
          ArBasicsImport.StoreUnsupportedData(reader, (IStorePlainImportData) element);
        }
        this.ParseRunnableEntitycalprmAccesss(reader, element, node);
        if (ArBasicsImport.IsElement(reader, "CAN-BE-INVOKED-CONCURRENTLY"))
        {
          // Sets whether the runnable may run concurrently; any text other than an XML Schema
          // boolean makes this read throw.
          element.CanBeInvokedConcurrently = reader.ReadElementContentAsBoolean();
        }
        this.ParseRunnableEntitycanEnterExclusiveAreaRefs(reader, element, node);
        this.ParseRunnableEntitydataReadAccesss(reader, element, node);
        this.ParseRunnableEntitydataReceivePoints(reader, element, node);
        this.ParseRunnableEntitydataSendPoints(reader, element, node);
        this.ParseRunnableEntitydataWriteAccesss(reader, element, node);
        if (reader.LocalName == "MINIMUM-START-INTERVAL")
        {
          // MINIMUM-START-INTERVAL is likewise kept only as unsupported raw data.
          ArBasicsImport.StoreUnsupportedData(reader, (IStorePlainImportData) element);
        }
        this.ParseRunnableEntitymodeSwitchPoints(reader, element, node);
        this.ParseRunnableEntityperInstanceCalprmAccessRefs(reader, element, node);
        this.ParseRunnableEntityreadVariableRefs(reader, element, node);
        this.ParseRunnableEntityrunsInsideExclusiveAreaRefs(reader, element, node);
        this.ParseRunnableEntityserverCallPoints(reader, element, node);
        this.ParseRunnableEntitysharedCalprmAccessRefs(reader, element, node);
        if (ArBasicsImport.IsElement(reader, "SYMBOL"))
        {
          // SYMBOL text is copied as-is to the runnable's Symbol, and an absent SYMBOL leaves it
          // unchanged.
          element.Symbol = ArBasicsImport.ReadElementContentAsString(reader);
        }
        this.ParseRunnableEntitywaitPoints(reader, element, node);
        this.ParseRunnableEntitywrittenVariableRefs(reader, element, node);
        // Closes RUNNABLE-ENTITY after the last handled child, the written-variable references.
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Adds a port calibration access detail to the runnable and queues its CALPRM-ACCESS-IREF as a
    /// context reference for LinkCalprmAccesscalprmAccessIref.
    /// </summary>
    internal void ParsecalprmAccess(XmlReader reader, Runnable ownerElement, InternalBehaviourNode ownerNode)
    {
      ArBasicsImport.IdentifiableData id;
      if (this.parent.PassIdentifiableElement(reader, "CALPRM-ACCESS", out id))
      {
        PortCalibrationAccessDetail element1 = ownerElement.AddNewPortCalibrationAccessDetail();
        this.parent.ExtractNamedEntity(element1, id);
        InternalBehaviourNode node = ownerNode;
        if (ArBasicsImport.PassElement(reader, "CALPRM-ACCESS-IREF"))
        {
          this.CalprmAccesscalprmAccessIref.Add(this.parent.ReadContextReference(reader, element1, node));
          // This closes the IREF element; the next ReadEndElement closes CALPRM-ACCESS itself.
          reader.ReadEndElement();
        }
        reader.ReadEndElement();
      }
    }
    /// <summary>
    /// Resolves every queued calibration access reference through InternalBehaviorContext, counting
    /// progress per entry and reporting each failure from the reference's typeRef details, so the
    /// remaining entries are still linked.
    /// </summary>
    internal void LinkCalprmAccesscalprmAccessIref()
    {
      foreach (DelayedContextReference reference in this.CalprmAccesscalprmAccessIref)
      {
        this.parent.Parent.DoProgressImport();
        try
        {
          this.context.InternalBehaviorContext.LinkPortCalprmAccess(reference);
        }
        catch (Exception ex)
        {
          this.parent.ReportException(ex, reference.GetFilePosition(), reference.typeRef.file, reference.typeRef.Node.ArPath, reference.typeRef.Node.Entity.GetType().Name, reference.typeRef.Node.Name);
        }
      }
    }
  }
}
