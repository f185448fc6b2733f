/*
 * Reads the calibration-component parts of an AUTOSAR XML description with a forward-only
 * XmlReader and turns them into SystemDesk entities and result-tree nodes. It covers the receiver
 * com specs of required ports and their data filters, the port list of a calibration component
 * type, and calibration parameter interfaces with their elements. Each method looks at the
 * reader's current element and does nothing if the name does not match. On a match it reads the
 * children in a fixed schema order and ends with ReadEndElement, leaving the reader after the
 * closing tag. The filter methods exist twice, once for EventMessageReceiverComSpec and once for
 * DataElementReceiverComSpec, and overload resolution picks the set by the owner's static type.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
  internal partial class Parser
  {
    #region QueuedReceiverComSpec

    #region queuedReceiverComSpec

    ///           <xsd:element ref="QUEUED-RECEIVER-COM-SPEC" minOccurs="0" maxOccurs="unbounded" />
    ///<xsd:element name="QUEUED-RECEIVER-COM-SPEC" type="QUEUED-RECEIVER-COM-SPEC" />
    internal void ParsequeuedReceiverComSpec(XmlReader reader, 
      PortElement ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // Works only on a QUEUED-RECEIVER-COM-SPEC element. Because the body ends with
      // ReadEndElement, every child between here and there must be consumed by one of the calls
      // below, or that final call meets a start tag instead of the closing tag.
      if (ArBasicsImport.PassElement(reader, "QUEUED-RECEIVER-COM-SPEC"))
      {
        // The event message com spec is created through the component context for the owning port.
        // The node is passed on unchanged, so the filters and references read below all hang off
        // the same calibration component node.
        EventMessageReceiverComSpec eventMessageReceiverComSpec = context.ComponentContext.CreateEventMessageReceiverComSpec(ownerElement, ownerNode);
        CalibrationComponentNode eventMessageReceiverComSpecNode = ownerNode;


        // The data element reference is not resolved here. ReadReference returns a reference tied
        // to the new com spec and its node, and that reference is queued in
        // ReceiverComSpecdataElementRef for whatever code later works through that list.
        if (ArBasicsImport.IsElement(reader, "DATA-ELEMENT-REF"))
        {
          ReceiverComSpecdataElementRef.Add(
            parent.ReadReference(reader, eventMessageReceiverComSpec, eventMessageReceiverComSpecNode));
        }
        // The static type of eventMessageReceiverComSpec selects the EventMessageReceiverComSpec
        // overload, so the filter methods of this queued region are the ones called.
        ParseReceiverComSpecfilter(reader,
          eventMessageReceiverComSpec, eventMessageReceiverComSpecNode);
        // These four optional elements are passed over, so their values never reach the com spec.
        // They lie between FILTER and QUEUE-LENGTH in the schema sequence and must be gone before
        // QUEUE-LENGTH can be seen.
        parent.Skip(reader, "MAX-NO-NEW-OR-REPEATED-DATA");
        parent.Skip(reader, "MAX-DELTA-COUNTER-INIT");
        parent.Skip(reader, "USES-END-TO-END-PROTECTION");
        parent.Skip(reader, "SYNC-COUNTER-INIT");
        if (ArBasicsImport.IsElement(reader, "QUEUE-LENGTH"))
        {
          // The queue length is read as an int through ArBasicsImport.ReadInt, while the filter
          // numbers elsewhere in this file go through parent.ReadLong.
          eventMessageReceiverComSpec.ReceiverQueueLength = ArBasicsImport.ReadInt(reader);
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region always

    ///           <xsd:element ref="ALWAYS" minOccurs="0" maxOccurs="1" />

    internal void Parsealways(XmlReader reader, 
      EventMessageReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // ALWAYS is an empty marker, so IsElement is used instead of PassElement. reader.Skip then
      // moves past the whole element, whether it is written as a self-closing tag or as an
      // open/close pair.
      if (ArBasicsImport.IsElement(reader, "ALWAYS"))
      {
        // The ALWAYS filter has no fields, so creating it through the context with the owning com
        // spec and node is all this method does.
        DataFilter always = context.ComponentContext.CreateFilterAlways(ownerElement, ownerNode);

        reader.Skip();
      }
    }

    #endregion

    #region maskedNewDiffersMaskedOld

    ///           <xsd:element ref="MASKED-NEW-DIFFERS-MASKED-OLD"
    ///             minOccurs="0" maxOccurs="1" />
    internal void ParsemaskedNewDiffersMaskedOld(XmlReader reader, 
      EventMessageReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // MASK is the only child read here. If it is absent, the filter keeps whatever Mask value
      // CreateFilterMaskedNewDiffersMaskedOffset gave it.
      if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-MASKED-OLD"))
      {
        DataFilter maskedNewDiffersMaskedOld = context.ComponentContext.CreateFilterMaskedNewDiffersMaskedOffset(ownerElement, ownerNode);

        if (ArBasicsImport.IsElement(reader, "MASK"))
        {
          maskedNewDiffersMaskedOld.Mask = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }


    #endregion

    #region maskedNewDiffersX

    ///           <xsd:element ref="MASKED-NEW-DIFFERS-X" minOccurs="0" maxOccurs="1" />
    internal void ParsemaskedNewDiffersX(XmlReader reader,
      EventMessageReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // MASK must come before X, because each is checked only once and in that order. An X written
      // ahead of MASK is not picked up, and ReadEndElement then throws because the reader is not
      // on an end tag.
      if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-X"))
      {
        DataFilter maskedNewDiffersX = context.ComponentContext.CreateFilterMaskedNewDiffersX(ownerElement, ownerNode);

        if (ArBasicsImport.IsElement(reader, "MASK"))
        {
          maskedNewDiffersX.Mask = parent.ReadLong(reader);
        }
        if (ArBasicsImport.IsElement(reader, "X"))
        {
          maskedNewDiffersX.X = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region maskedNewEqualsX

    ///           <xsd:element ref="MASKED-NEW-EQUALS-X" minOccurs="0"
    ///             maxOccurs="1" />
    internal void ParsemaskedNewEqualsX(XmlReader reader, 
      EventMessageReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // Same layout as MASKED-NEW-DIFFERS-X: an optional MASK, then an optional X, both read as
      // long. Either value is left untouched on the filter when its element is missing.
      if (ArBasicsImport.PassElement(reader, "MASKED-NEW-EQUALS-X"))
      {
        DataFilter maskedNewEqualsX = context.ComponentContext.CreateFilterMaskedNedwEqualsX(ownerElement, ownerNode);

        if (ArBasicsImport.IsElement(reader, "MASK"))
        {
          maskedNewEqualsX.Mask = parent.ReadLong(reader);
        }
        if (ArBasicsImport.IsElement(reader, "X"))
        {
          maskedNewEqualsX.X = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region never


    ///           <xsd:element ref="NEVER" minOccurs="0" maxOccurs="1" />
    internal void Parsenever(XmlReader reader,
      EventMessageReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // NEVER is handled like ALWAYS: it is matched with IsElement and skipped whole, since it
      // carries no values.
      if (ArBasicsImport.IsElement(reader, "NEVER"))
      {
        DataFilter filterNever = context.ComponentContext.CreateFilterNever(ownerElement, ownerNode);
        reader.Skip();
      }
    }

    #endregion

    #region newIsOutside

    /// <summary>
    /// Reads a NEW-IS-OUTSIDE filter for a queued com spec. The two limits are read as long in the
    /// order MAX, then MIN.
    /// </summary>
    internal void ParsenewIsOutside(XmlReader reader, 
      EventMessageReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "NEW-IS-OUTSIDE"))
      {
        DataFilter newIsOutside = context.ComponentContext.CreateFilterNewIsOutside(ownerElement, ownerNode);

        // MAX has to precede MIN. For example, <MAX>10</MAX><MIN>2</MIN> yields Max 10 and Min 2,
        // but with MIN first the MAX check has already been passed.
        if (ArBasicsImport.IsElement(reader, "MAX"))
        {
          newIsOutside.Max = parent.ReadLong(reader);
        }
        if (ArBasicsImport.IsElement(reader, "MIN"))
        {
          newIsOutside.Min = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region newIsWithin

    /// <summary>
    /// Reads a NEW-IS-WITHIN filter with the same MAX-then-MIN order as ParsenewIsOutside. Only the
    /// factory method differs.
    /// </summary>
    internal void ParsenewIsWithin(XmlReader reader,
      EventMessageReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "NEW-IS-WITHIN"))
      {
        DataFilter newIsWithin = context.ComponentContext.CreateFilterNewIsWithin(ownerElement, ownerNode);

        if (ArBasicsImport.IsElement(reader, "MAX"))
        {
          newIsWithin.Max = parent.ReadLong(reader);
        }
        if (ArBasicsImport.IsElement(reader, "MIN"))
        {
          newIsWithin.Min = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region oneEveryN

    /// <summary>
    /// Reads a ONE-EVERY-N filter. OFFSET is checked before PERIOD, and each is read as long when
    /// present.
    /// </summary>
    internal void ParseoneEveryN(XmlReader reader, 
      EventMessageReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "ONE-EVERY-N"))
      {
        DataFilter oneEveryN = context.ComponentContext.CreateFilterOneEveryN(ownerElement, ownerNode);

        if (ArBasicsImport.IsElement(reader, "OFFSET"))
        {
          oneEveryN.Offset = parent.ReadLong(reader);
        }
        if (ArBasicsImport.IsElement(reader, "PERIOD"))
        {
          oneEveryN.Period = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region ReceiverComSpecfilter

    ///           <xsd:element ref="FILTER" minOccurs="0" maxOccurs="unbounded" />
    ///      <xsd:element name="FILTER" type="DATA-FILTER" />
    ///     <xsd:complexType name="DATA-FILTER">
    ///       <xsd:choice>
    ///         <!-- [R4.0] REV3 : [] -->
    ///         <xsd:element ref="ALWAYS" minOccurs="0" maxOccurs="1" />
    ///         <!-- [R2.1] orig : [constr_1077_20500] [constr_1100_29422] [constr_1101_29432] [constr_1103_33297]
    ///         	No other elements are allowed together with <ALWAYS>.
    ///         	<xsd:sequence> + <xsd:choice minOccurs="0" maxOccurs="1"> -->
    ///         <xsd:element ref="MASKED-NEW-DIFFERS-MASKED-OLD" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="MASKED-NEW-DIFFERS-X" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="MASKED-NEW-EQUALS-MASKED-OLD" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="MASKED-NEW-EQUALS-X" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEVER" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-DIFFERENT" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-EQUAL" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-GREATER" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-GREATER-OR-EQUAL" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-LESS" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-LESS-OR-EQUAL" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-OUTSIDE" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-WITHIN" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="ONE-EVERY-N" minOccurs="0" maxOccurs="1" />
    ///       </xsd:choice>
    ///     </xsd:complexType>
    internal void ParseReceiverComSpecfilter(XmlReader reader, 
      EventMessageReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // One call reads at most one FILTER element. Its children are offered to the calls below in
      // the listed order, and since the schema makes them a choice, a valid filter matches only
      // one of them.
      if (ArBasicsImport.PassElement(reader, "FILTER"))
      {
        // The filter shares the com spec and node of its owner; no entity is created for FILTER
        // itself, only for the filter kind found inside it.
        EventMessageReceiverComSpec receiverComSpecfilter = ownerElement;
        CalibrationComponentNode receiverComSpecfilterNode = ownerNode;


        Parsealways(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        ParsemaskedNewDiffersMaskedOld(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        ParsemaskedNewDiffersX(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        // MASKED-NEW-EQUALS-MASKED-OLD and the NEW-IS-DIFFERENT through NEW-IS-LESS-OR-EQUAL group
        // below are passed over, so filters of those kinds create no DataFilter.
        parent.Skip(reader, "MASKED-NEW-EQUALS-MASKED-OLD");
        ParsemaskedNewEqualsX(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        Parsenever(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        parent.Skip(reader, "NEW-IS-DIFFERENT");
        parent.Skip(reader, "NEW-IS-EQUAL");
        parent.Skip(reader, "NEW-IS-GREATER");
        parent.Skip(reader, "NEW-IS-GREATER-OR-EQUAL");
        parent.Skip(reader, "NEW-IS-LESS");
        parent.Skip(reader, "NEW-IS-LESS-OR-EQUAL");
        ParsenewIsOutside(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        ParsenewIsWithin(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        ParseoneEveryN(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        // This consumes the closing FILTER tag. It is reached only after every handler had its
        // turn, so the single matching filter must already have been read completely.
        reader.ReadEndElement();
      }
    }


    #endregion

    #endregion

    #region UnqueuedReceiverComSpec

    #region unqueuedReceiverComSpec

    ///        <xsd:element name="UNQUEUED-RECEIVER-COM-SPEC" type="UNQUEUED-RECEIVER-COM-SPEC" />
    internal void ParseunqueuedReceiverComSpec(XmlReader reader, 
      PortElement ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // Unqueued counterpart of ParsequeuedReceiverComSpec. It starts the same way, but after the
      // shared skipped elements it reads the timeout, invalid-handling and init-value children
      // instead of a queue length.
      if (ArBasicsImport.PassElement(reader, "UNQUEUED-RECEIVER-COM-SPEC"))
      {
        // A DataElementReceiverComSpec is created here instead of an event message com spec. Its
        // static type routes the FILTER call below to the overloads of this region.
        DataElementReceiverComSpec dataElementReceiverComSpec = context.ComponentContext.CreateDataElementReceiverComSpec(ownerElement, ownerNode);
        CalibrationComponentNode dataElementReceiverComSpecNode = ownerNode;


        if (ArBasicsImport.IsElement(reader, "DATA-ELEMENT-REF"))
        {
          // Unqueued com specs feed the same ReceiverComSpecdataElementRef list as queued ones, so
          // entries in that list can belong to either kind of com spec.
          ReceiverComSpecdataElementRef.Add(
            parent.ReadReference(reader,  dataElementReceiverComSpec, dataElementReceiverComSpecNode));
        }
        ParseReceiverComSpecfilter(reader,
          dataElementReceiverComSpec, dataElementReceiverComSpecNode);
        // Passed over as in the queued case; their contents are not imported.
        parent.Skip(reader, "MAX-NO-NEW-OR-REPEATED-DATA");
        parent.Skip(reader, "MAX-DELTA-COUNTER-INIT");
        parent.Skip(reader, "USES-END-TO-END-PROTECTION");
        parent.Skip(reader, "SYNC-COUNTER-INIT");
        if (ArBasicsImport.IsElement(reader, "ALIVE-TIMEOUT"))
        {
          // The timeout text is read as a string and converted by parent.ConvertToFloat, so the
          // parsing rules are those of that method rather than XmlReader's typed readers.
          dataElementReceiverComSpec.ReceiverAliveTimeout = parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
        }
        // ENABLE-UPDATE sits between ALIVE-TIMEOUT and HANDLE-INVALID and is skipped. This keeps
        // the reader in step with the sequence.
        parent.Skip(reader, "ENABLE-UPDATE");
        if (ArBasicsImport.IsElement(reader, "HANDLE-INVALID"))
        {
          // The HANDLE-INVALID text is mapped to the com spec's value by
          // ComponentParser.ReadHandleInvalid.
          dataElementReceiverComSpec.ReceiverHandleInvalid = parent.ComponentParser.ReadHandleInvalid(ArBasicsImport.ReadElementContentAsString(reader));
        }
        if (ArBasicsImport.IsElement(reader, "HANDLE-NEVER-RECEIVED"))
        {
          // ReadElementContentAsBoolean follows xsd:boolean: "true" and "1" give true, and "false"
          // and "0" give false. Any other text throws an XmlException, which this method does not
          // catch. It also moves the reader past the end tag.
          dataElementReceiverComSpec.HandleNeverReceived = reader.ReadElementContentAsBoolean();
        }
        if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
        {
          // The init value reference is queued in UnqueuedReceiverComSpecinitValueRef, a separate
          // list from the data element references.
          UnqueuedReceiverComSpecinitValueRef.Add(
            parent.ReadReference(reader, dataElementReceiverComSpec, dataElementReceiverComSpecNode));
        }
        if (ArBasicsImport.IsElement(reader, "RESYNC-TIME"))
        {
          // RESYNC-TIME is the last child looked for, so it is read with the same string-to-float
          // path as ALIVE-TIMEOUT just before the closing tag is consumed.
          dataElementReceiverComSpec.ReceiverResyncTime = parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region always

    ///           <xsd:element ref="ALWAYS" minOccurs="0" maxOccurs="1" />

    internal void Parsealways(XmlReader reader, 
      DataElementReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // Same behaviour as the queued Parsealways; only the owner type differs, which is what makes
      // it an overload.
      if (ArBasicsImport.IsElement(reader, "ALWAYS"))
      {
        DataFilter always = context.ComponentContext.CreateFilterAlways(ownerElement, ownerNode);

        reader.Skip();
      }
    }

    #endregion

    #region maskedNewDiffersMaskedOld

    ///           <xsd:element ref="MASKED-NEW-DIFFERS-MASKED-OLD"
    ///             minOccurs="0" maxOccurs="1" />
    internal void ParsemaskedNewDiffersMaskedOld(XmlReader reader,
      DataElementReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // Same MASK-only reading as the queued variant, but the filter is created for a
      // DataElementReceiverComSpec.
      if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-MASKED-OLD"))
      {
        DataFilter maskedNewDiffersMaskedOld = context.ComponentContext.CreateFilterMaskedNewDiffersMaskedOffset(ownerElement, ownerNode);

        if (ArBasicsImport.IsElement(reader, "MASK"))
        {
          maskedNewDiffersMaskedOld.Mask = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }


    #endregion

    #region maskedNewDiffersX


    ///           <xsd:element ref="MASKED-NEW-DIFFERS-X" minOccurs="0" maxOccurs="1" />
    internal void ParsemaskedNewDiffersX(XmlReader reader,
      DataElementReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // Same MASK-then-X order as the queued variant; X ahead of MASK is not read.
      if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-X"))
      {
        DataFilter maskedNewDiffersX = context.ComponentContext.CreateFilterMaskedNewDiffersX(ownerElement, ownerNode);

        if (ArBasicsImport.IsElement(reader, "MASK"))
        {
          maskedNewDiffersX.Mask = parent.ReadLong(reader);
        }
        if (ArBasicsImport.IsElement(reader, "X"))
        {
          maskedNewDiffersX.X = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region maskedNewEqualsX


    ///           <xsd:element ref="MASKED-NEW-EQUALS-X" minOccurs="0"
    ///             maxOccurs="1" />
    internal void ParsemaskedNewEqualsX(XmlReader reader,
      DataElementReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // Same MASK-then-X reading as the queued MASKED-NEW-EQUALS-X method.
      if (ArBasicsImport.PassElement(reader, "MASKED-NEW-EQUALS-X"))
      {
        DataFilter maskedNewEqualsX = context.ComponentContext.CreateFilterMaskedNedwEqualsX(ownerElement, ownerNode);

        if (ArBasicsImport.IsElement(reader, "MASK"))
        {
          maskedNewEqualsX.Mask = parent.ReadLong(reader);
        }
        if (ArBasicsImport.IsElement(reader, "X"))
        {
          maskedNewEqualsX.X = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region never

    ///           <xsd:element ref="NEVER" minOccurs="0" maxOccurs="1" />
    internal void Parsenever(XmlReader reader, 
      DataElementReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // Empty marker matched with IsElement and skipped whole, as in the queued variant.
      if (ArBasicsImport.IsElement(reader, "NEVER"))
      {
        DataFilter filterNever = context.ComponentContext.CreateFilterNever(ownerElement, ownerNode);
        reader.Skip();
      }
    }

    #endregion

    #region newIsOutside

    /// <summary>
    /// Reads NEW-IS-OUTSIDE for an unqueued com spec, with MAX read before MIN.
    /// </summary>
    internal void ParsenewIsOutside(XmlReader reader, 
      DataElementReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "NEW-IS-OUTSIDE"))
      {
        DataFilter newIsOutside = context.ComponentContext.CreateFilterNewIsOutside(ownerElement, ownerNode);

        if (ArBasicsImport.IsElement(reader, "MAX"))
        {
          newIsOutside.Max = parent.ReadLong(reader);
        }
        if (ArBasicsImport.IsElement(reader, "MIN"))
        {
          newIsOutside.Min = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region newIsWithin

    /// <summary>
    /// Reads NEW-IS-WITHIN for an unqueued com spec, with MAX read before MIN.
    /// </summary>
    internal void ParsenewIsWithin(XmlReader reader, 
      DataElementReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "NEW-IS-WITHIN"))
      {
        DataFilter newIsWithin = context.ComponentContext.CreateFilterNewIsWithin(ownerElement, ownerNode);

        if (ArBasicsImport.IsElement(reader, "MAX"))
        {
          newIsWithin.Max = parent.ReadLong(reader);
        }
        if (ArBasicsImport.IsElement(reader, "MIN"))
        {
          newIsWithin.Min = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region oneEveryN

    /// <summary>
    /// Reads ONE-EVERY-N for an unqueued com spec, with OFFSET read before PERIOD.
    /// </summary>
    internal void ParseoneEveryN(XmlReader reader, 
      DataElementReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "ONE-EVERY-N"))
      {
        DataFilter oneEveryN = context.ComponentContext.CreateFilterOneEveryN(ownerElement, ownerNode);

        if (ArBasicsImport.IsElement(reader, "OFFSET"))
        {
          oneEveryN.Offset = parent.ReadLong(reader);
        }
        if (ArBasicsImport.IsElement(reader, "PERIOD"))
        {
          oneEveryN.Period = parent.ReadLong(reader);
        }
        reader.ReadEndElement();
      }
    }

    #endregion

    #region ReceiverComSpecfilter

    ///           <xsd:element ref="FILTER" minOccurs="0" maxOccurs="unbounded" />
    ///      <xsd:element name="FILTER" type="DATA-FILTER" />
    ///     <xsd:complexType name="DATA-FILTER">
    ///       <xsd:choice>
    ///         <!-- [R4.0] REV3 : [] -->
    ///         <xsd:element ref="ALWAYS" minOccurs="0" maxOccurs="1" />
    ///         <!-- [R2.1] orig : [constr_1077_20500] [constr_1100_29422] [constr_1101_29432] [constr_1103_33297]
    ///         	No other elements are allowed together with <ALWAYS>.
    ///         	<xsd:sequence> + <xsd:choice minOccurs="0" maxOccurs="1"> -->
    ///         <xsd:element ref="MASKED-NEW-DIFFERS-MASKED-OLD" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="MASKED-NEW-DIFFERS-X" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="MASKED-NEW-EQUALS-MASKED-OLD" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="MASKED-NEW-EQUALS-X" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEVER" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-DIFFERENT" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-EQUAL" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-GREATER" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-GREATER-OR-EQUAL" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-LESS" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-LESS-OR-EQUAL" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-OUTSIDE" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="NEW-IS-WITHIN" minOccurs="0" maxOccurs="1" />
    ///         <xsd:element ref="ONE-EVERY-N" minOccurs="0" maxOccurs="1" />
    ///       </xsd:choice>
    ///     </xsd:complexType>
    internal void ParseReceiverComSpecfilter(XmlReader reader, DataElementReceiverComSpec ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // Unqueued copy of the FILTER reader. Any change to the handled or skipped filter kinds has
      // to be made in both regions, or queued and unqueued com specs will import filters
      // differently.
      if (ArBasicsImport.PassElement(reader, "FILTER"))
      {
        DataElementReceiverComSpec receiverComSpecfilter = ownerElement;
        CalibrationComponentNode receiverComSpecfilterNode = ownerNode;


        // These calls bind to the DataElementReceiverComSpec overloads because
        // receiverComSpecfilter is declared with that type.
        Parsealways(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        ParsemaskedNewDiffersMaskedOld(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        ParsemaskedNewDiffersX(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        parent.Skip(reader, "MASKED-NEW-EQUALS-MASKED-OLD");
        ParsemaskedNewEqualsX(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        Parsenever(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        parent.Skip(reader, "NEW-IS-DIFFERENT");
        parent.Skip(reader, "NEW-IS-EQUAL");
        parent.Skip(reader, "NEW-IS-GREATER");
        parent.Skip(reader, "NEW-IS-GREATER-OR-EQUAL");
        parent.Skip(reader, "NEW-IS-LESS");
        parent.Skip(reader, "NEW-IS-LESS-OR-EQUAL");
        ParsenewIsOutside(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        ParsenewIsWithin(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        ParseoneEveryN(reader, receiverComSpecfilter, receiverComSpecfilterNode);
        reader.ReadEndElement();
      }
    }


    #endregion

    #endregion

    #region Utility

    #region RPortPrototyperequiredComSpecs

    ///        <xsd:element name="REQUIRED-COM-SPECS" minOccurs="0" maxOccurs="unbounded">
    internal void ParseRPortPrototyperequiredComSpecs(XmlReader reader, 
      PortElement ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // REQUIRED-COM-SPECS may hold any number of com specs of mixed kinds. The loop below handles
      // them until the closing tag or the end of input.
      if (ArBasicsImport.PassElement(reader, "REQUIRED-COM-SPECS"))
      {
        PortElement rPortPrototyperequiredComSpecs = ownerElement;
        CalibrationComponentNode rPortPrototyperequiredComSpecsNode = ownerNode;


        // Line information is used only to detect an iteration that consumed nothing.
        IXmlLineInfo lineInfo = reader as IXmlLineInfo;
        while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
        {
          // The start position is captured before any handler runs so that it can be compared
          // afterwards. When the reader has no line information, both values are 0.
          int startLine = lineInfo != null ? lineInfo.LineNumber : 0;
          int startPosition = lineInfo != null ? lineInfo.LinePosition : 0;
          if (ArBasicsImport.IsElement(reader, "CLIENT-COM-SPEC"))
          {
            // ClientComSpec
            // => there is no equivalent in SystemDesk!
            reader.Skip();
          }
          // Within one pass every handler is tried once in this order, and each consumes at most
          // one element whose name it matches. Several consecutive com specs in this order can
          // therefore be consumed in a single pass.
          parent.Skip(reader, "NV-REQUIRE-COM-SPEC");
          ParseparameterRequireComSpec(reader, rPortPrototyperequiredComSpecs, rPortPrototyperequiredComSpecsNode);
          ParsequeuedReceiverComSpec(reader, rPortPrototyperequiredComSpecs, rPortPrototyperequiredComSpecsNode);
          ParseunqueuedReceiverComSpec(reader, rPortPrototyperequiredComSpecs, rPortPrototyperequiredComSpecsNode);
          // A com spec of a kind not handled above is passed over whole.
          if (lineInfo != null && lineInfo.HasLineInfo() && reader.NodeType == XmlNodeType.Element
            && lineInfo.LineNumber == startLine && lineInfo.LinePosition == startPosition)
          {
            // If no handler moved the reader, the current element is skipped; otherwise the loop
            // would see the same element again on every pass and never end. The check depends on
            // HasLineInfo, so it only acts on readers that report positions.
            reader.Skip();
          }
        }
        // Consumes the closing REQUIRED-COM-SPECS tag once the loop has stopped on an end element.
        reader.ReadEndElement();
      }
    }

    #endregion

    #region ComponentTypeports

    /// <xsd:element ref="PORTS" minOccurs="0" maxOccurs="1" />

    internal void ParseComponentTypeports(XmlReader reader, 
      CalibrationComponentType ownerElement,
      CalibrationComponentNode ownerNode)
    {
      // Reads the PORTS list of a calibration component type and keeps the given type and node as
      // owners for every port.
      if (ArBasicsImport.PassElement(reader, "PORTS"))
      {
        CalibrationComponentType calibrationComponentTypePorts = ownerElement;
        CalibrationComponentNode calibrationComponentTypePortsNode = ownerNode;

        // Each pass offers the current child first to ParsepPortPrototype and then to
        // ParserPortPrototype. The loop ends on the closing PORTS tag or at end of input.
        while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
        {
          ParsepPortPrototype(reader, calibrationComponentTypePorts, calibrationComponentTypePortsNode);

          ParserPortPrototype(reader, calibrationComponentTypePorts, calibrationComponentTypePortsNode);
        }
        // Consumes the closing PORTS tag reached by the loop.
        reader.ReadEndElement();
      }
    }

    #endregion

    #region CalibrationInterface

    ///       <xsd:element name="CALPRM-INTERFACE" type="CALPRM-INTERFACE" />
    internal void ParseCalprmInterface(XmlReader reader,
      PackageNode ownerElement)
    {
      // info starts as null so that the catch block can pass it on even when the failure happens
      // before PassIdentifiableElement assigns it.
      ArBasicsImport.IdentifiableData info = null;

      try
      {
        // PassIdentifiableElement yields the name data in info only when the element is a
        // CALPRM-INTERFACE; otherwise nothing is read and the method returns.
        if (parent.PassIdentifiableElement(reader, "CALPRM-INTERFACE", out info))
        {
          // just to improve the progress bar behaviour for large files
          parent.Parent.DoProgressImport();

          // If a node of this type and name already exists under the package, or is not allowed
          // there, the whole element is passed via PassEndElement. The return still runs inside
          // the try block.
          if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, 
            typeof(CalibrationInterfaceNode), info.name))
          {
            parent.PassEndElement(reader, info, "CALPRM-INTERFACE");
            return;
          }

          // The cast on null selects the constructor overload that takes a LibraryFolder; without
          // it a bare null could be ambiguous between overloads.
          CalibrationInterfaceType calprmInterface = 
            new CalibrationInterfaceType(info.name, (LibraryFolder)null);

          // The node records the name of the file currently being converted, taken from the
          // conversion context.
          CalibrationInterfaceNode calprmInterfaceNode = 
            new CalibrationInterfaceNode(calprmInterface,
            parent.ConversionContext.CurrentFileName);

          // Name data gathered by PassIdentifiableElement is applied to the new interface entity.
          parent.ExtractNamedEntity(calprmInterface, info);

          // The node is attached to the owning package node before the package partner lookup
          // runs.
          ownerElement.TryAddChild(calprmInterfaceNode);

          calprmInterfaceNode.PackagePartner = context.SearchPackagePartner(calprmInterfaceNode);

          // IS-SERVICE is optional and must come before CALPRM-ELEMENTS. Its text follows
          // xsd:boolean rules through ReadElementContentAsBoolean.
          if (ArBasicsImport.IsElement(reader, "IS-SERVICE"))
          {
            calprmInterface.IsService = reader.ReadElementContentAsBoolean();
          }
          ParseCalprmInterfacecalprmElements(reader, calprmInterface, calprmInterfaceNode);
          // Consumes the closing CALPRM-INTERFACE tag once the optional IS-SERVICE and
          // CALPRM-ELEMENTS children have been read.
          reader.ReadEndElement();
        }
      }
      catch (Exception e)
      {
        // Any exception from reading or building the interface ends up here. It is handed to
        // HandleElementException together with the possibly null info and the owner's full path,
        // so it does not propagate to the caller.
        parent.HandleElementException(reader, e, info, "CALPRM-INTERFACE", ownerElement.FullPath);
      }
    }

    #endregion

    #region CalibrationInterfacecalprmElements

    ///     <xsd:complexType name="CALPRM-INTERFACE">
    ///       <xsd:element name="CALPRM-ELEMENTS" type="CALPRM-ELEMENTS" />
    ///       <xsd:complexType name="CALPRM-ELEMENTS">
    ///         <xsd:element ref="CALPRM" minOccurs="0" maxOccurs="unbounded" />
    internal void ParseCalprmInterfacecalprmElements(XmlReader reader, 
      CalibrationInterfaceType ownerElement,
      CalibrationInterfaceNode ownerNode)
    {
      // Reads the CALPRM-ELEMENTS container of a calibration interface; nothing happens if the
      // reader is on another element.
      if (ArBasicsImport.PassElement(reader, "CALPRM-ELEMENTS"))
      {
        CalibrationInterfaceType calprmInterfacecalprmElements = ownerElement;
        CalibrationInterfaceNode calprmInterfacecalprmElementsNode = ownerNode;


        // Every child up to the closing tag is passed to InterfaceParser.ParseCalPrmPrototype with
        // the interface and its node as owners.
        while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
        {
          parent.InterfaceParser.ParseCalPrmPrototype(reader, calprmInterfacecalprmElements, calprmInterfacecalprmElementsNode);
        }
        // Consumes the closing CALPRM-ELEMENTS tag reached by the loop.
        reader.ReadEndElement();
      }
    }

    #endregion

    #endregion
  }
}
