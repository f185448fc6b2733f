using System;
using System.Xml;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
  /// <summary>
  /// The bus structure grammar.
  /// </summary>
  internal partial class Parser
  {
    // TimeRangeType

    #region Parser TimeRangeType

    // Parse rule: tolerance : TOLERANCE ( absoluteToleranceOrrelativeTolerance )?
    // Parse rule: absoluteToleranceOrrelativeTolerance : absoluteTolerance | relativeTolerance

    // Parser specification for the "tolerance" rule.
    // <summary>Parses element: TOLERANCE.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseTimeRangeTypetolerance(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TimeRangeType ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      // TOLERANCE is optional in the grammar; when it is absent nothing is consumed, and the
      // owning time range keeps whatever tolerance it was created with.
      if (ArBasicsImport.PassElement(reader, "TOLERANCE"))
      {
        // The owner element and node are passed through unchanged, because TOLERANCE adds no model
        // object of its own and its content belongs to the enclosing time range.
        TimeRangeType timeRangeType = ownerElement;
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        // Both tolerance parsers are called in turn and each one only acts on its own element, so
        // whichever of the two alternatives is present is read and the other call does nothing.
        ParseabsoluteTolerance(reader, timeRangeType, communicationClusterValueResultNode);
        ParserelativeTolerance(reader, timeRangeType, communicationClusterValueResultNode);
        reader.ReadEndElement();
      }
    }

    #endregion Parser TimeRangeType
    // CyclicTiming

    #region Parser CyclicTiming

    // Parse rule: startingTime : STARTING-TIME tolerance? value

    // Parser specification for the "startingTime" rule.
    // <summary>Parses element: STARTING-TIME.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsestartingTime(XmlReader reader, torneTec.SystemDesk.Entities.Communication.CyclicTiming ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "STARTING-TIME"))
      {
        // The starting time object is created through the communication context before its content
        // is read, so the tolerance and value below are written into an object already attached to
        // the cyclic timing.
        TimeRangeType timeRangeType = context.CommunicationContext.AddNewStartingTime(ownerElement, ownerNode);
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        ParseTimeRangeTypetolerance(reader, timeRangeType, communicationClusterValueResultNode);
        if (ArBasicsImport.IsElement(reader, "VALUE"))
        {
          // VALUE is optional here; when it is missing, Value keeps the default set by
          // AddNewStartingTime. The text goes through parent.ConvertToDouble and not a plain
          // parse, so the number format is decided in one shared place.
          timeRangeType.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
        }
        reader.ReadEndElement();
      }
    }

    #endregion Parser CyclicTiming
    // EventControlledTiming

    #region Parser EventControlledTiming

    // Parse rule: eventControlledTiming : EVENT-CONTROLLED-TIMING debounceTime numberOfRepeats? repetitionPeriod

    // Parser specification for the "eventControlledTiming" rule.
    // <summary>Parses element: EVENT-CONTROLLED-TIMING.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseeventControlledTiming(XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "EVENT-CONTROLLED-TIMING"))
      {
        // This overload takes an IPduTiming and creates the "true" event controlled timing; the
        // overload that takes an ISignalTriggeringValue and ParseeventControlledTiming4 create
        // other kinds, so the owner type decides which collection receives the timing.
        EventControlledTiming eventControlledTiming = context.CommunicationContext.AddNewTrueEventControlledTiming(ownerElement, ownerNode);
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        // The calls follow the order of the grammar rule: debounce time, then the optional repeat
        // count, then the repetition period. An XmlReader only moves forward, so an element that
        // comes earlier in the file than its call here is not read by that call.
        ParsedebounceTime(reader, eventControlledTiming, communicationClusterValueResultNode);
        if (ArBasicsImport.IsElement(reader, "NUMBER-OF-REPEATS"))
        {
          // NUMBER-OF-REPEATS is optional; when it is absent, NumberOfRepetitions keeps its
          // default and the reader stays on the next sibling for ParserepetitionPeriod.
          eventControlledTiming.NumberOfRepetitions = ArBasicsImport.ReadInt(reader);
        }
        ParserepetitionPeriod(reader, eventControlledTiming, communicationClusterValueResultNode);
        reader.ReadEndElement();
      }
    }

    #endregion Parser EventControlledTiming
    // debounceTime

    #region Parser debounceTime

    // Parse rule: debounceTime : DEBOUNCE-TIME tolerance value

    // Parser specification for the "debounceTime" rule.
    // <summary>Parses element: DEBOUNCE-TIME.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsedebounceTime(XmlReader reader, torneTec.SystemDesk.Entities.Communication.EventControlledTiming ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "DEBOUNCE-TIME"))
      {
        // The debounce time is created and attached to the event controlled timing before its
        // tolerance and value are parsed into it.
        TimeRangeType timeRangeType = context.CommunicationContext.AddNewDebounceTime(ownerElement, ownerNode);
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        ParseTimeRangeTypetolerance(reader, timeRangeType, communicationClusterValueResultNode);
        if (ArBasicsImport.IsElement(reader, "VALUE"))
        {
          // A missing VALUE leaves the value that AddNewDebounceTime gave the new time range.
          timeRangeType.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
        }
        reader.ReadEndElement();
      }
    }

    #endregion Parser debounceTime
    // repetitionPeriod

    #region Parser repetitionPeriod

    // Parse rule: repetitionPeriod : REPETITION-PERIOD tolerance value

    // Parser specification for the "repetitionPeriod" rule.
    // <summary>Parses element: REPETITION-PERIOD.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParserepetitionPeriod(XmlReader reader, torneTec.SystemDesk.Entities.Communication.EventControlledTiming ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "REPETITION-PERIOD"))
      {
        // The time range for REPETITION-PERIOD is created through AddNewDebounceTime and filled
        // from the REPETITION-PERIOD content.
        TimeRangeType timeRangeType = context.CommunicationContext.AddNewDebounceTime(ownerElement, ownerNode);
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        ParseTimeRangeTypetolerance(reader, timeRangeType, communicationClusterValueResultNode);
        if (ArBasicsImport.IsElement(reader, "VALUE"))
        {
          timeRangeType.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
        }
        reader.ReadEndElement();
      }
    }

    #endregion Parser repetitionPeriod
    // TransmissionModeCondition

    #region Parser TransmissionModeCondition

    // Parse rule: transmissionModeCondition : TRANSMISSION-MODE-CONDITION dataFilter signalInIPduRef transmissionModeTrueTiming transmissionModeFalseTiming

    // Parser specification for the "transmissionModeCondition" rule.
    // <summary>Parses element: TRANSMISSION-MODE-CONDITION.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsetransmissionModeCondition(XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-CONDITION"))
      {
        // The condition is created and attached to the IPduTiming first, so the data filter and
        // the signal reference below attach to an existing condition.
        TransmissionModeCondition transmissionModeCondition = context.CommunicationContext.CreateNewTransmissionModeCondition(ownerElement, ownerNode);
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        ParseTransmissionModeConditiondataFilter(reader, transmissionModeCondition, communicationClusterValueResultNode);
        if (ArBasicsImport.IsElement(reader, "SIGNAL-IN-I-PDU-REF"))
        {
          // The reference is only stored in TransmissionModeConditionsignalInIPduRef together with
          // its owner and node, not resolved here, so its target may be declared later in the
          // file.
          TransmissionModeConditionsignalInIPduRef.Add(parent.ReadReference(reader, (object)transmissionModeCondition, (EntityNode)communicationClusterValueResultNode));
        }
        // Only the data filter and the signal reference are read inside the condition before its
        // end tag is consumed.
        reader.ReadEndElement();
      }
    }

    // Parse rule: dataFilter : DATA-FILTER (always | maskedNewDiffersMaskedOld | maskedNewDifferrsX | maskedNewEqualsMaskedOld | maskedNewEqualsX | never | newIsDifferent | newIsEqual | newIsGreater | newIsGreaterOrEqual | newIsLess | newIsLessOrEqual | newIsOutside | newIsWithin | oneEveryN)
    // Back to "transmissionModeCondition".

    // Parser specification for the "always" rule.
    // <summary>Parses element: ALWAYS.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void Parsealways(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      // ALWAYS has no content, so IsElement is used instead of PassElement, and reader.Skip moves
      // past the whole element, including an empty one, with no ReadEndElement needed.
      if (ArBasicsImport.IsElement(reader, "ALWAYS"))
      {
        context.CommunicationContext.CreateFilterAlways(ownerElement, ownerNode);
        reader.Skip();
      }
    }

    // Parser specification for the "maskedNewDiffersMaskedOld" rule.
    // <summary>Parses element: MASKED-NEW-DIFFERS-MASKED-OLD.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsemaskedNewDiffersMaskedOld(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-MASKED-OLD"))
      {
        // MASK is optional; without it the filter keeps the mask it was created with.
        // parent.ReadLong reads the element and moves past it.
        DataFilter dataFilter = context.CommunicationContext.CreateFilterMaskedNewDiffersMaskedOld(ownerElement, ownerNode);
        if (ArBasicsImport.IsElement(reader, "MASK"))
          dataFilter.Mask = parent.ReadLong(reader);
        reader.ReadEndElement();
      }
    }

    // Parser specification for the "maskedNewDifferrsX" rule.
    // <summary>Parses element: MASKED-NEW-DIFFERS-X.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsemaskedNewDiffersX(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-X"))
      {
        DataFilter dataFilter = context.CommunicationContext.CreateFilterMaskedNewDifferrsX(ownerElement, ownerNode);
        // MASK must come before X, since each IsElement check only looks at the current node and
        // the reader only moves forward.
        if (ArBasicsImport.IsElement(reader, "MASK"))
          dataFilter.Mask = parent.ReadLong(reader);
        if (ArBasicsImport.IsElement(reader, "X"))
          dataFilter.X = parent.ReadLong(reader);
        reader.ReadEndElement();
      }
    }

    // Parser specification for the "maskedNewEqualsX" rule.
    // <summary>Parses element: MASKED-NEW-EQUALS-X.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsemaskedNewEqualsX(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "MASKED-NEW-EQUALS-X"))
      {
        DataFilter dataFilter = context.CommunicationContext.CreateFilterMaskedNewEqualsX(ownerElement, ownerNode);
        if (ArBasicsImport.IsElement(reader, "MASK"))
          dataFilter.Mask = parent.ReadLong(reader);
        if (ArBasicsImport.IsElement(reader, "X"))
          dataFilter.X = parent.ReadLong(reader);
        reader.ReadEndElement();
      }
    }

    // Parser specification for the "never" rule.
    // <summary>Parses element: NEVER.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void Parsenever(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      // NEVER is handled like ALWAYS: it carries no content, so the filter is created and the
      // element is skipped as a whole.
      if (ArBasicsImport.IsElement(reader, "NEVER"))
      {
        context.CommunicationContext.CreateFilterNever(ownerElement, ownerNode);
        reader.Skip();
      }
    }

    // Parser specification for the "newIsOutside" rule.
    // <summary>Parses element: NEW-IS-OUTSIDE.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsenewIsOutside(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "NEW-IS-OUTSIDE"))
      {
        DataFilter dataFilter = context.CommunicationContext.CreateFilterNewIsOutside(ownerElement, ownerNode);
        // MAX is checked before MIN, so a file that gives MIN first leaves the MAX check unmet and
        // only MIN is read.
        if (ArBasicsImport.IsElement(reader, "MAX"))
          dataFilter.Max = parent.ReadLong(reader);
        if (ArBasicsImport.IsElement(reader, "MIN"))
          dataFilter.Min = parent.ReadLong(reader);
        reader.ReadEndElement();
      }
    }

    // Parser specification for the "newIsWithin" rule.
    // <summary>Parses element: NEW-IS-WITHIN.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsenewIsWithin(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "NEW-IS-WITHIN"))
      {
        DataFilter dataFilter = context.CommunicationContext.CreateFilterNewIsWithin(ownerElement, ownerNode);
        // As for NEW-IS-OUTSIDE, MAX has to come before MIN for both bounds to be read.
        if (ArBasicsImport.IsElement(reader, "MAX"))
          dataFilter.Max = parent.ReadLong(reader);
        if (ArBasicsImport.IsElement(reader, "MIN"))
          dataFilter.Min = parent.ReadLong(reader);
        reader.ReadEndElement();
      }
    }

    // Parser specification for the "oneEveryN" rule.
    // <summary>Parses element: ONE-EVERY-N.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseoneEveryN(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "ONE-EVERY-N"))
      {
        DataFilter dataFilter = context.CommunicationContext.CreateFilterOneEveryN(ownerElement, ownerNode);
        // OFFSET has to come before PERIOD; a missing element leaves that property at the default
        // from CreateFilterOneEveryN.
        if (ArBasicsImport.IsElement(reader, "OFFSET"))
          dataFilter.Offset = parent.ReadLong(reader);
        if (ArBasicsImport.IsElement(reader, "PERIOD"))
          dataFilter.Period = parent.ReadLong(reader);
        reader.ReadEndElement();
      }
    }

    // Parser specification for the "dataFilter" rule.
    // <summary>Parses element: DATA-FILTER.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseTransmissionModeConditiondataFilter(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "DATA-FILTER"))
      {
        TransmissionModeCondition transmissionModeCondition = ownerElement;
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        // The filter calls follow the order of the alternatives in the dataFilter rule, and each
        // one only acts when the reader is on its own element, so at most one of them consumes the
        // single child of DATA-FILTER.
        Parsealways(reader, transmissionModeCondition, communicationClusterValueResultNode);
        ParsemaskedNewDiffersMaskedOld(reader, transmissionModeCondition, communicationClusterValueResultNode);
        ParsemaskedNewDiffersX(reader, transmissionModeCondition, communicationClusterValueResultNode);
        // The filter kinds passed to parent.Skip are read past without creating any filter in the
        // model, so a condition that uses one of them ends up with no data filter.
        parent.Skip(reader, "MASKED-NEW-EQUALS-MASKED-OLD");
        ParsemaskedNewEqualsX(reader, transmissionModeCondition, communicationClusterValueResultNode);
        Parsenever(reader, transmissionModeCondition, communicationClusterValueResultNode);
        parent.Skip(reader, "NEW-IS-DIFFERENT");
        parent.Skip(reader, "NEW-IS-EQUAL");
        parent.Skip(reader, "NEW-IS-GREATER");
        parent.Skip(reader, "NEW-IS-GREATER-OR-EQUAL");
        parent.Skip(reader, "NEW-IS-LESS");
        parent.Skip(reader, "NEW-IS-LESS-OR-EQUAL");
        ParsenewIsOutside(reader, transmissionModeCondition, communicationClusterValueResultNode);
        ParsenewIsWithin(reader, transmissionModeCondition, communicationClusterValueResultNode);
        ParseoneEveryN(reader, transmissionModeCondition, communicationClusterValueResultNode);
        reader.ReadEndElement();
      }
    }

    #endregion Parser TransmissionModeCondition
    // TransmissionModeDeclaration

    #region Parser TransmissionModeDeclaration

    // Parse rule: transmissionModeDeclaration : TRANSMISSION-MODE-DECLARATION transmissionModeConditions transmissionModeFalseTiming

    // Parser specification for the "transmissionModeDeclaration" rule.
    // <summary>Parses element: TRANSMISSION-MODE-DECLARATION.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseTransmissionModeDeclarationtransmissionModeConditions(XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      // Each child of TRANSMISSION-MODE-CONDITIONS becomes a separate TransmissionModeCondition on
      // the same IPduTiming, so duplicate conditions in the file give duplicate objects.
      if (ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-CONDITIONS"))
      {
        IPduTiming iPduTiming = ownerElement;
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        // The loop stops at the end tag of TRANSMISSION-MODE-CONDITIONS; each pass relies on
        // ParsetransmissionModeCondition moving the reader forward, because the loop itself never
        // advances it.
        while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
        {
          ParsetransmissionModeCondition(reader, iPduTiming, communicationClusterValueResultNode);
        }
        reader.ReadEndElement();
      }
    }
    // TransmissionModeFalseTiming
    // false equals IPduTiming in importer version 1.x

    // Parse rule: transmissionModeFalseTiming : TRANSMISSION-MODE-FALSE-TIMING (cyclicTiming | eventControlledTiming)?

    // Parser specification for the "cyclicTiming" rule.
    // <summary>Parses element: CYCLIC-TIMING.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsecyclicTiming3(XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "CYCLIC-TIMING"))
      {
        // This is the cyclic timing of the false branch; it uses AddNewFalseCyclicTiming so it is
        // kept apart from the timing added to a signal triggering.
        CyclicTiming cyclicTiming = context.CommunicationContext.AddNewFalseCyclicTiming(ownerElement, ownerNode);
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS"))
        {
          // FINAL-REPETITIONS is optional, so the property is nullable, and null stands for "not
          // given", which is different from zero.
          cyclicTiming.FinalRepetitions = (int?)ArBasicsImport.ReadInt(reader);
        }
        // The repeating time is read before the starting time, in the order the cyclicTiming rule
        // sets.
        ParserepeatingTime(reader, cyclicTiming, communicationClusterValueResultNode);
        ParsestartingTime(reader, cyclicTiming, communicationClusterValueResultNode);
        reader.ReadEndElement();
      }
    }

    // Parser specification for the "eventControlledTiming" rule.
    // <summary>Parses element: EVENT-CONTROLLED-TIMING.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseeventControlledTiming4(XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "EVENT-CONTROLLED-TIMING"))
      {
        // The false branch creates its timing with AddNewFalseEventControlledTiming, while
        // ParseeventControlledTiming with an IPduTiming owner creates the true one. The content is
        // read the same way in both.
        EventControlledTiming eventControlledTiming = context.CommunicationContext.AddNewFalseEventControlledTiming(ownerElement, ownerNode);
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        ParsedebounceTime(reader, eventControlledTiming, communicationClusterValueResultNode);
        if (ArBasicsImport.IsElement(reader, "NUMBER-OF-REPEATS"))
        {
          eventControlledTiming.NumberOfRepetitions = ArBasicsImport.ReadInt(reader);
        }
        ParserepetitionPeriod(reader, eventControlledTiming, communicationClusterValueResultNode);
        reader.ReadEndElement();
      }
    }
    // true / false constructs may occur if Pdu timing should be reused through the techniques given by the Autosar standard

    // Parser specification for the "transmissionModeFalseTiming" rule.
    // <summary>Parses element: TRANSMISSION-MODE-FALSE-TIMING.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseTransmissionModeDeclarationtransmissionModeFalseTiming(XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-FALSE-TIMING"))
      {
        IPduTiming iPduTiming = ownerElement;
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        // The false timing holds at most one of cyclic or event controlled timing; calling both is
        // harmless because only the one whose element is present acts. An empty
        // TRANSMISSION-MODE-FALSE-TIMING creates nothing.
        ParsecyclicTiming3(reader, iPduTiming, communicationClusterValueResultNode);
        ParseeventControlledTiming4(reader, iPduTiming, communicationClusterValueResultNode);
        reader.ReadEndElement();
      }
    }

    #endregion Parser TransmissionModeDeclaration
    // IPduTiming(TransmissionModeDeclaration)

    #region Parser IPduTiming(TransmissionModeDeclaration)

    // Parser specification for the "transmissionModeDeclaration" rule.
    // <summary>Parses element: TRANSMISSION-MODE-DECLARATION.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseIPduTimingtransmissionModeDeclaration(XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-DECLARATION"))
      {
        IPduTiming iPduTiming = ownerElement;
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        // The conditions have to be read before the false timing, since both are siblings inside
        // TRANSMISSION-MODE-DECLARATION and the reader cannot go back.
        ParseTransmissionModeDeclarationtransmissionModeConditions(reader, iPduTiming, communicationClusterValueResultNode);
        ParseTransmissionModeDeclarationtransmissionModeFalseTiming(reader, iPduTiming, communicationClusterValueResultNode);
        reader.ReadEndElement();
      }
    }
    // IPduTiming
    // contains transmission mode conditions and transmission mode false timings

    #endregion Parser IPduTiming(TransmissionModeDeclaration)
    // PhysicalChannel

    #region Parser PhysicalChannel

    // Parse rule: iPduTriggerings : I-PDU-TRIGGERINGS iPduTriggering*

    // Parser specification for the "iPduTriggerings" rule.
    // <summary>Parses element: I-PDU-TRIGGERINGS.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsePhysicalChanneliPduTriggerings(XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "I-PDU-TRIGGERINGS"))
      {
        PhysicalChannelValue physicalChannelValue = ownerElement;
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        // The loop depends on ParseiPduTriggering consuming one child per pass; a child it does
        // not recognise would leave the reader where it is.
        while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
        {
          ParseiPduTriggering(reader, physicalChannelValue, communicationClusterValueResultNode);
        }
        reader.ReadEndElement();
      }
    }

    // Parse rule: iSignalTriggering : I-SIGNAL-TRIGGERING cyclicTiming? eventControlledTiming? iSignalPortRefs? signalRef

    // Parser specification for the "iSignalTriggering" rule.
    // <summary>Parses element: I-SIGNAL-TRIGGERING.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseiSignalTriggering(XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      ArBasicsImport.IdentifiableData identifiableData = null;
      // PassIdentifiableElement reads the name and the other identifying data into
      // identifiableData. When the current element is not I-SIGNAL-TRIGGERING, nothing is consumed
      // and nothing is created.
      if (parent.PassIdentifiableElement(reader, "I-SIGNAL-TRIGGERING", out identifiableData))
      {
        // The triggering is added to the channel before its name is extracted and its children are
        // parsed, so nested timings find their owner already in place.
        ISignalTriggeringValue iSignalTriggeringValue = context.CommunicationContext.AddNewISignalTriggering(identifiableData, ownerElement, ownerNode);
        // ExtractNamedEntity copies the name and description from identifiableData onto the new
        // triggering.
        parent.ExtractNamedEntity((NamedEntity)iSignalTriggeringValue, identifiableData);

        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        // Both timing kinds are tried; the signal triggering may carry a cyclic timing, an event
        // controlled timing, both or neither, in that order.
        ParsecyclicTiming(reader, iSignalTriggeringValue, communicationClusterValueResultNode);
        ParseeventControlledTiming(reader, iSignalTriggeringValue, communicationClusterValueResultNode);
        ParseISignalTriggeringiSignalPortRefs(reader, iSignalTriggeringValue, communicationClusterValueResultNode);
        if (ArBasicsImport.IsElement(reader, "SIGNAL-REF"))
        {
          // SIGNAL-REF is stored as an unresolved reference, resolved after parsing, like the
          // other reference lists.
          ISignalTriggeringsignalRef.Add(parent.ReadReference(reader, (object)iSignalTriggeringValue, (EntityNode)communicationClusterValueResultNode));
        }
        reader.ReadEndElement();
      }
    }
    // CyclicTiming

    #region Parser CyclicTiming

    // Parse rule: cyclicTiming : CYCLIC-TIMING finalRepetitions? repeatingTime startingTime

    // Parse rule: finalRepetitions : FINAL-REPETITIONS nonnegativeInteger

    // Parser specification for the "cyclicTiming" rule.
    // <summary>Parses element: CYCLIC-TIMING.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsecyclicTiming(XmlReader reader, torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "CYCLIC-TIMING"))
      {
        // AddNewSignalTriggeringCyclicTiming ties this timing to the signal triggering and not to
        // a PDU timing, though its content is parsed the same way as in ParsecyclicTiming3.
        CyclicTiming cyclicTiming = context.CommunicationContext.AddNewSignalTriggeringCyclicTiming(ownerElement, ownerNode);
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS"))
        {
          cyclicTiming.FinalRepetitions = (int?)ArBasicsImport.ReadInt(reader);
        }
        ParserepeatingTime(reader, cyclicTiming, communicationClusterValueResultNode);
        ParsestartingTime(reader, cyclicTiming, communicationClusterValueResultNode);
        reader.ReadEndElement();
      }
    }

    #endregion Parser CyclicTiming
    // EventControlledTiming

    #region Parser EventControlledTiming

    // Parse rule: eventControlledTiming : EVENT-CONTROLLED-TIMING debounceTime numberOfRepeats? repetitionPeriod

    // Parser specification for the "eventControlledTiming" rule.
    // <summary>Parses element: EVENT-CONTROLLED-TIMING.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseeventControlledTiming(XmlReader reader, torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "EVENT-CONTROLLED-TIMING"))
      {
        // This overload is picked by the ISignalTriggeringValue owner type and attaches the timing
        // to the signal triggering.
        EventControlledTiming eventControlledTiming = context.CommunicationContext.AddNewSignalTriggeringEventControlledTiming(ownerElement, ownerNode);
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        ParsedebounceTime(reader, eventControlledTiming, communicationClusterValueResultNode);
        if (ArBasicsImport.IsElement(reader, "NUMBER-OF-REPEATS"))
        {
          eventControlledTiming.NumberOfRepetitions = ArBasicsImport.ReadInt(reader);
        }
        ParserepetitionPeriod(reader, eventControlledTiming, communicationClusterValueResultNode);
        reader.ReadEndElement();
      }
    }

    #endregion Parser EventControlledTiming
    // ISignalTriggeringiSignalPortRefs

    #region Parser ISignalTriggeringiSignalPortRefs

    // Parse rule: iSignalPortRefs : I-SIGNAL-PORT-REFS iSignalPortRef+

    // Parser specification for the "iSignalPortRefs" rule.
    // <summary>Parses element: I-SIGNAL-PORT-REFS.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseISignalTriggeringiSignalPortRefs(XmlReader reader, torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "I-SIGNAL-PORT-REFS"))
      {
        ISignalTriggeringValue iSignalTriggeringValue = ownerElement;
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        // Each I-SIGNAL-PORT-REF found inside the container is stored as a separate reference on
        // the same triggering.
        while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
        {
          if (ArBasicsImport.IsElement(reader, "I-SIGNAL-PORT-REF"))
          {
            // ReadReference consumes the reference element, which is what lets the enclosing loop
            // advance.
            ISignalTriggeringiSignalPortRef.Add(parent.ReadReference(reader, (object)iSignalTriggeringValue, (EntityNode)communicationClusterValueResultNode));
          }
        }
        reader.ReadEndElement();
      }
    }

    #endregion Parser ISignalTriggeringiSignalPortRefs

    // Parser specification for the "iSignalTriggerings" rule.
    // <summary>Parses element: I-SIGNAL-TRIGGERINGS.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsePhysicalChanneliSignalTriggerings(XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "I-SIGNAL-TRIGGERINGS"))
      {
        PhysicalChannelValue physicalChannelValue = ownerElement;
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        // The loop relies on ParseiSignalTriggering consuming each child; the
        // PassIdentifiableElement inside it is the only step that moves the reader.
        while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
        {
          ParseiSignalTriggering(reader, physicalChannelValue, communicationClusterValueResultNode);
        }
        reader.ReadEndElement();
      }
    }

    // Parser specification for the "physicalChannel" rule.
    // <summary>Parses element: PHYSICAL-CHANNEL.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParsephysicalChannel(XmlReader reader, torneTec.SystemDesk.Entities.Topology.CommunicationClusterValue ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      ArBasicsImport.IdentifiableData identifiableData = null;
      if (parent.PassIdentifiableElement(reader, "PHYSICAL-CHANNEL", out identifiableData))
      {

        // Channels are created through the topology context and not the communication context,
        // although their triggerings come from the communication context.
        PhysicalChannelValue physicalChannelValue = context.TopologyContext.AddNewPhysicalChannel(identifiableData, ownerElement, ownerNode);
        parent.ExtractNamedEntity((NamedEntity)physicalChannelValue, identifiableData);
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        // The three triggering lists are read in this fixed order; each one is optional and acts
        // only when its container element is present.
        ParsePhysicalChannelframeTriggeringss(reader, physicalChannelValue, communicationClusterValueResultNode);
        ParsePhysicalChanneliPduTriggerings(reader, physicalChannelValue, communicationClusterValueResultNode);
        ParsePhysicalChanneliSignalTriggerings(reader, physicalChannelValue, communicationClusterValueResultNode);
        // TP-ADDRESSS, TP-CHANNELS and TP-NODES are not mapped to the model; StoreUnsupportedData
        // keeps their raw content on the channel so it is not lost.
        if (reader.LocalName == "TP-ADDRESSS")
          ArBasicsImport.StoreUnsupportedData(reader, (IStorePlainImportData)physicalChannelValue);
        if (reader.LocalName == "TP-CHANNELS")
          ArBasicsImport.StoreUnsupportedData(reader, (IStorePlainImportData)physicalChannelValue);
        if (reader.LocalName == "TP-NODES")
          ArBasicsImport.StoreUnsupportedData(reader, (IStorePlainImportData)physicalChannelValue);
        reader.ReadEndElement();
      }
    }

    #endregion Parser PhysicalChannel
    // CommunicationClusterphysicalChannels

    #region Parser CommunicationClusterphysicalChannels

    // Parse rule: communicationClusterPhysicalChannels : PHYSICAL-CHANNELS physicalChannelBare+

    // Parser specification for the "communicationClusterPhysicalChannels" rule.
    // <summary>Parses element: PHYSICAL-CHANNELS.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The owning element, that is the element whose complex type has the element that is parsed in this rule.</param>
    // <param name="ownerNode">The owning node, that is the element export node that is about to hold a child per parsed element.</param>
    internal void ParseCommunicationClusterphysicalChannels(XmlReader reader, torneTec.SystemDesk.Entities.Topology.CommunicationClusterValue ownerElement, CommunicationClusterValueResultNode ownerNode)
    {
      if (ArBasicsImport.PassElement(reader, "PHYSICAL-CHANNELS"))
      {
        CommunicationClusterValue communicationClusterValue = ownerElement;
        CommunicationClusterValueResultNode communicationClusterValueResultNode = ownerNode;
        while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
        {
          // Both channel parsers are tried on every pass; each only acts on its own element, so a
          // list that mixes channel kinds is read in file order.
          ParseflexrayPhysicalChannel(reader, communicationClusterValue, communicationClusterValueResultNode);
          ParsephysicalChannel(reader, communicationClusterValue, communicationClusterValueResultNode);
        }
        reader.ReadEndElement();
      }
    }
    #endregion Parser CommunicationClusterPhysicalChannels

    #region Parser Components
    // ComplexDeviceDriverComponentType

    #region Parser ComplexDeviceDriverComponentType

    // Parse rule: complexDeviceDriverComponentType : COMPLEX-DEVICE-DRIVER-COMPONENT-TYPE identifiableData componentTypeports? componentTypeinternalBehaviors? componentTypeimplemetations? swCalibrationAccesss? portGroupss? symbolProps? bswModuleDescriptionRefs? hardwareElementRefss?

    // Parser specification for the "complexDeviceDriverComponentType" rule.
    // <summary>Parses element: COMPLEX-DEVICE-DRIVER-COMPONENT-TYPE.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The node that takes the parsed element.</param>
    internal void ParseComplexDeviceDriverComponentType(XmlReader reader, PackageNode ownerElement)
    {
      ArBasicsImport.IdentifiableData identifiableData = null;
      try
      {
        if (parent.PassIdentifiableElement(reader, "COMPLEX-DEVICE-DRIVER-COMPONENT-TYPE", out identifiableData))
        {
          // Progress is reported once for each component type reached, before the duplicate check,
          // so skipped types still count.
          parent.Parent.DoProgressImport();

          // A type with the same name and node type already in the package, or one whose import is
          // not allowed, is passed over whole, and no second node is created.
          if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(AtomicSoftwareComponentNode), identifiableData.name))
          {
            // PassEndElement moves the reader past the rest of the element, so the caller stays in
            // step after the early return.
            parent.PassEndElement(reader, identifiableData, "COMPLEX-DEVICE-DRIVER-COMPONENT-TYPE");
            return;
          }

          // The node is created first and then added to the package, so TryAddChild decides
          // whether it is attached.
          AtomicSoftwareComponentNode complexDeviceDriverComponentNode =
            context.ComponentContext.CreateComplexDeviceDriverComponent(identifiableData, ownerElement);
          AtomicSoftwareComponentType complexDeviceDriverComponent = complexDeviceDriverComponentNode.Entity as AtomicSoftwareComponentType;
          ownerElement.TryAddChild(complexDeviceDriverComponentNode);
          // The package partner is looked up after the node is placed, because the search starts
          // from the node.
          complexDeviceDriverComponentNode.PackagePartner = context.SearchPackagePartner(complexDeviceDriverComponentNode);
          // Ports are the only content parsed into the model; the other listed sections are stored
          // raw or skipped.
          ParseComponentTypeports(reader, complexDeviceDriverComponent, complexDeviceDriverComponentNode);
          // begin Autosar 3.x component type - complex device driver
          if (reader.LocalName == "PORT-GROUPS")
            ArBasicsImport.StoreUnsupportedData(reader, (IStorePlainImportData)complexDeviceDriverComponent);
          // SYMBOL-PROPS is read past and its content is not kept.
          parent.Skip(reader, "SYMBOL-PROPS");
          // Each unsupported section is checked by LocalName in grammar order; one that comes out
          // of order is not stored at that point.
          if (reader.LocalName == "BSW-MODULE-DESCRIPTION-REFS")
            ArBasicsImport.StoreUnsupportedData(reader, (IStorePlainImportData)complexDeviceDriverComponent);
          if (reader.LocalName == "HARDWARE-ELEMENT-REFS")
            ArBasicsImport.StoreUnsupportedData(reader, (IStorePlainImportData)complexDeviceDriverComponent);
          // end Autosar 3.x component type - complex device driver

          reader.ReadEndElement();
        }
      }
      catch (Exception ex) { parent.HandleElementException(reader, ex, identifiableData, "COMPLEX-DEVICE-DRIVER-COMPONENT-TYPE", ownerElement.FullPath); }
    }

    #endregion

    // CompositionType

    #region Parser CompositionType

    // Parse rule: compositionType : COMPOSITION-TYPE identifiableData componentTypeports? componentTypeinternalBehaviors? componentTypeimplemetations? swCalibrationAccesss? portGroupss? (compositionTypecomponentss | assemblySoftwareConnectors | dataElementMaskingBehaviors)*
    // Parse rule: compositionTypecomponents : COMPONENTS component* <Spec: CYCLICCOMPOSITIONREF, SWCONNECTOR, DATATYPEMAPPING, LOGICALREF, MAPREF, BSWMODULENAME/>

    // Parser specification for the "compositionType" rule.
    // <summary>Parses element: COMPOSITION-TYPE.</summary>
    // <param name="reader">The XML reader.</param>
    // <param name="ownerElement">The node that takes the parsed element.</param>
    internal void ParseCompositionType(XmlReader reader, PackageNode ownerElement)
    {
      ArBasicsImport.IdentifiableData identifiableData = null;
      try
      {
        if (parent.PassIdentifiableElement(reader, "COMPOSITION-TYPE", out identifiableData))
        {
          parent.Parent.DoProgressImport();

          // Compositions use the same duplicate and prohibition check as the other component
          // types, keyed on CompositionNode and the name.
          if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(CompositionNode), identifiableData.name))
          {
            parent.PassEndElement(reader, identifiableData, "COMPOSITION-TYPE");
            return;
          }

          // Creating, attaching and finding the package partner happen before the children are
          // parsed, in the same order as for the device driver type.
          CompositionNode compositionNode =
            context.ComponentContext.CreateCompositionType(identifiableData, ownerElement);
          CompositionType compositionType = compositionNode.Entity as CompositionType;
          ownerElement.TryAddChild(compositionNode);
          compositionNode.PackagePartner = context.SearchPackagePartner(compositionNode);
          ParseComponentTypeports(reader, compositionType, compositionNode);
          // begin component type - composition
          if (reader.LocalName == "PORT-GROUPS")
            ArBasicsImport.StoreUnsupportedData(reader, (IStorePlainImportData)compositionType);
          // end component type - composition
          // begin Autosar 3.x component type - composition
          ParseCompositionTypecomponents(reader, compositionType, compositionNode);
          // Connectors are parsed after the components because they come later in the file and the
          // reader only moves forward. Any references between them are kept for later resolution.
          ParseCompositionTypeconnectors(reader, compositionType, compositionNode);
          // end Autosar 3.x component type - composition

          reader.ReadEndElement();
        }
      }
      catch (Exception ex) { parent.HandleElementException(reader, ex, identifiableData, "COMPOSITION-TYPE", ownerElement.FullPath); }
    }

    #endregion

    #endregion Parser Components
  }
}
