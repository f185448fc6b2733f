/*
 * Gathers the XML element names and enumeration values written into AUTOSAR communication output
 * as compile-time constants, so each spelling is defined once.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// The AUTOSAR tags and values the communication exporters write, by name: each is the
    /// name's words in capitals joined by hyphens ("FrameLength" is FRAME-LENGTH).
    /// </summary>
    internal static class NameTable
    {
        /// <summary>
        /// Const strings are copied into every place that uses them when that code is compiled.
        /// Because the class is internal, that is only this assembly, and an edited value takes
        /// effect on the next rebuild.
        /// </summary>
        internal const string Absolute = "ABSOLUTE";
        internal const string AbsoluteTolerance = "ABSOLUTE-TOLERANCE";
        internal const string CyclicTiming = "CYCLIC-TIMING";
        internal const string DataFilter = "DATA-FILTER";
        internal const string DebounceTime = "DEBOUNCE-TIME";
        internal const string EventControlledTiming = "EVENT-CONTROLLED-TIMING";
        internal const string EventTriggered = "EVENT-TRIGGERED";
        internal const string FinalRepetitions = "FINAL-REPETITIONS";
        internal const string Frame = "FRAME";
        internal const string FrameLength = "FRAME-LENGTH";
        internal const string IPduTimingSpecification = "I-PDU-TIMING-SPECIFICATION";
        internal const string MinimumDelay = "MINIMUM-DELAY";
        internal const string MostSignificantByteFirst = "MOST-SIGNIFICANT-BYTE-FIRST";
        internal const string MostSignificantByteLast = "MOST-SIGNIFICANT-BYTE-LAST";
        internal const string NumberOfRepeats = "NUMBER-OF-REPEATS";
        internal const string PackingByteOrder = "PACKING-BYTE-ORDER";
        internal const string PduRef = "PDU-REF";
        internal const string PduToFrameMapping = "PDU-TO-FRAME-MAPPING";
        /// <summary>
        /// Singular and plural forms, here and for SubstitutedFrameRef(s) and
        /// TransmissionModeCondition(s), are separate constants whose strings differ only by the
        /// trailing S. Picking the wrong one writes a different tag.
        /// </summary>
        internal const string PduToFrameMappings = "PDU-TO-FRAME-MAPPINGS";
        internal const string Relative = "RELATIVE";
        internal const string RelativeTolerance = "RELATIVE-TOLERANCE";
        internal const string RepeatingTime = "REPEATING-TIME";
        internal const string RepetitionPeriod = "REPETITION-PERIOD";
        internal const string RequestControlledTiming = "REQUEST-CONTROLLED-TIMING";
        /// <summary>
        /// The same split appears inside a longer name: SignalInIPduRef gives SIGNAL-IN-I-PDU-REF.
        /// </summary>
        internal const string SignalInIPduRef = "SIGNAL-IN-I-PDU-REF";
        internal const string Sporadic = "SPORADIC";
        internal const string StartPosition = "START-POSITION";
        internal const string StartingTime = "STARTING-TIME";
        internal const string SubstitutedFrameRef = "SUBSTITUTED-FRAME-REF";
        internal const string SubstitutedFrameRefs = "SUBSTITUTED-FRAME-REFS";
        internal const string SubstitutionFrame = "SUBSTITUTION-FRAME";
        internal const string SubstitutionType = "SUBSTITUTION-TYPE";
        internal const string TimingRequirement = "TIMING-REQUIREMENT";
        internal const string Tolerance = "TOLERANCE";
        internal const string TransmissionModeCondition = "TRANSMISSION-MODE-CONDITION";
        internal const string TransmissionModeConditions = "TRANSMISSION-MODE-CONDITIONS";
        internal const string TransmissionModeDeclaration = "TRANSMISSION-MODE-DECLARATION";
        internal const string TransmissionModeFalseTiming = "TRANSMISSION-MODE-FALSE-TIMING";
        internal const string UpdateIndicationBitPosition = "UPDATE-INDICATION-BIT-POSITION";
        /// <summary>
        /// A one-word name is simply upper-cased, with no hyphen.
        /// </summary>
        internal const string Value = "VALUE";
    }
}
