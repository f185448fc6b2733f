/*
 * Writes the timing of an I-PDU into the AUTOSAR XML tree, choosing the enclosing element from the
 * type of the timing's owner. ExportIPduTiming drives the sequence: the true-timing cyclic and
 * event-controlled parts, then MinimumDelay, then the unsupported data passed on to BasicsExport,
 * and last the transmission mode declaration with its conditions and false timing. The cyclic and
 * event-controlled writers are shared between true and false timing, and both hand their time
 * values to ExportTimeRangeType. Schema-version checks on parent.Parent decide element names
 * inside event-controlled timing. Transmission mode conditions can also export the signal's owning
 * PDU through the shared CommunicationExport.
 */
using System;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Communication;
using System.Xml;
using torneTec.SystemDesk.ImportExportBasics;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Exports PDU timing
    /// </summary>
    public class IPduTimingExport
    {
        /// <summary>
        /// Parent Export Processor Object
        /// </summary>
        private BasicsExport parent;

        /// <summary>
        /// Initializes IPduTimingExport object
        /// </summary>
        /// <param name="parent">BasicsExport Parent</param>
        internal IPduTimingExport(BasicsExport parent)
        {
            // The parent provides the schema version and export options through parent.Parent,
            // plus the reference helper and the sibling PDU exporter.
            this.parent = parent;
        }

        /// <summary>
        /// Exports IPduTiming entity
        /// </summary>
        /// <param name="entityToExport">Entity to Export</param>
        /// <param name="parentNode">Parent Xml Element available in XmlDocument</param>
        internal void ExportIPduTiming(IPduTiming entityToExport, XmlElement parentNode)
        {
            // Create IPduTiming
            XmlElement iPduTimingNode = null;
            // The element name depends on the owner: a SignalIPduValue gets
            // IPduTimingSpecification, and an IPduTriggeringValue gets TimingRequirement.
            if (entityToExport.Owner is SignalIPduValue)
            {
                iPduTimingNode = Common.CreateXmlElement(parentNode, NameTable.IPduTimingSpecification, string.Empty);
            }
            else if (entityToExport.Owner is IPduTriggeringValue)
            {
                iPduTimingNode = Common.CreateXmlElement(parentNode, NameTable.TimingRequirement, string.Empty);
            }
            // Without a TransmissionModeDeclaration, only MinimumDelay and the unsupported data are
            // written inside the timing element.
            if (entityToExport.TransmissionModeDeclaration != null)
            {
                // True-timing children are written straight into the timing element without a
                // wrapper of their own. Conditions and false timing are written later by
                // ExportTransmissionModeDeclaration inside their own element.
                if (entityToExport.TransmissionModeDeclaration.TransmissionModeTrueTiming != null)
                {
                    if (entityToExport.TransmissionModeDeclaration.TransmissionModeTrueTiming.CyclicTiming != null)
                    {
                        // When both are set, cyclic timing is written before event-controlled
                        // timing.
                        ExportCyclicTiming(entityToExport.TransmissionModeDeclaration.TransmissionModeTrueTiming.CyclicTiming, iPduTimingNode);
                    }
                    if (entityToExport.TransmissionModeDeclaration.TransmissionModeTrueTiming.EventControlledTiming != null)
                    {
                        ExportEventControlledTiming(entityToExport.TransmissionModeDeclaration.TransmissionModeTrueTiming.EventControlledTiming, iPduTimingNode);
                    }
                }
            }
            if (entityToExport.MinimumDelay != null)
            {
                // InvariantInfo fixes the decimal separator, so a delay of 0.005 is written as
                // "0.005" whatever the current culture.
                Common.CreateXmlElement(iPduTimingNode, NameTable.MinimumDelay, entityToExport.MinimumDelay.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // Export UnsupportedData
            BasicsExport.ExportUnsupportedData(entityToExport, iPduTimingNode, NameTable.RequestControlledTiming, "AR3");
            // The declaration is checked again because its export runs last, after MinimumDelay
            // and the unsupported data.
            if (entityToExport.TransmissionModeDeclaration != null)
            {
                ExportTransmissionModeDeclaration(entityToExport.TransmissionModeDeclaration, iPduTimingNode);
            }
        }

        /// <summary>
        /// Exports CyclicTiming
        /// </summary>
        /// <param name="entityToExport">Entity to Export</param>
        /// <param name="parentNode">Parent Xml Element available in XmlDocument</param>
        internal void ExportCyclicTiming(CyclicTiming entityToExport, XmlElement parentNode)
        {
            // The CyclicTiming element is always created. FinalRepetitions is optional. TimePeriod
            // becomes RepeatingTime and TimeOffset becomes StartingTime, and ExportTimeRangeType
            // skips each of them when it is null.
            XmlElement cyclicTimingNode = Common.CreateXmlElement(parentNode, NameTable.CyclicTiming, string.Empty);
            if (entityToExport.FinalRepetitions != null)
            {
                Common.CreateXmlElement(cyclicTimingNode, NameTable.FinalRepetitions, entityToExport.FinalRepetitions.ToString());
            }
            // Export RepeatingTime timing
            ExportTimeRangeType(entityToExport.TimePeriod, NameTable.RepeatingTime, cyclicTimingNode);
            // Export StartingTime timing
            ExportTimeRangeType(entityToExport.TimeOffset, NameTable.StartingTime, cyclicTimingNode);
        }

        /// <summary>
        /// Exports EventControlledTiming
        /// </summary>
        /// <param name="entityToExport">Entity to Export</param>
        /// <param name="parentNode">Parent Xml Element available in XmlDocument</param>
        internal void ExportEventControlledTiming(EventControlledTiming entityToExport, XmlElement parentNode)
        {
            XmlElement eventControlledTimingNode = Common.CreateXmlElement(parentNode, NameTable.EventControlledTiming, string.Empty);
            // RepetitionPeriod is written under one of two names: DebounceTime for AR3 and below
            // and for AR4_4_0_0 through AR4_5_1_1 inclusive, and RepetitionPeriod for every other
            // version above AR3. The tests are complementary, so AR4_5_1_1 gets DebounceTime and a
            // later version gets RepetitionPeriod, never both.
            if (parent.Parent.SchemaVersion <= SchemaVersion.AR3 || ((parent.Parent.SchemaVersion >= SchemaVersion.AR4_4_0_0) && parent.Parent.SchemaVersion <= SchemaVersion.AR4_5_1_1))
            {
                // Export Debounce time
                ExportTimeRangeType(entityToExport.RepetitionPeriod, NameTable.DebounceTime, eventControlledTimingNode);
            }
            // Export NumberOfRepetitions
            Common.CreateXmlElement(eventControlledTimingNode, NameTable.NumberOfRepeats, entityToExport.NumberOfRepetitions.ToString());
            // NumberOfRepeats, written just above, has no version condition; this block adds
            // RepetitionPeriod only for the versions the DebounceTime test left out.
            if (parent.Parent.SchemaVersion > SchemaVersion.AR3)
            {
                if (parent.Parent.SchemaVersion < SchemaVersion.AR4_4_0_0 || parent.Parent.SchemaVersion > SchemaVersion.AR4_5_1_1)
                {
                    // Export RepetitionPeriod
                    ExportTimeRangeType(entityToExport.RepetitionPeriod, NameTable.RepetitionPeriod, eventControlledTimingNode);
                }
            }
        }

        /// <summary>
        /// Exports TimeRangeType
        /// </summary>
        /// <param name="entityToExport">Entity to Export</param>
        /// <param name="elementName">Name of the element.</param>
        /// <param name="parenNode">Parent Xml Element available in XmlDocument</param>
        private void ExportTimeRangeType(TimeRangeType entityToExport, String elementName, XmlElement parenNode)
        {
            // A null range writes nothing, not even the element named by elementName, which is how
            // optional timings such as an unset TimeOffset are skipped.
            if (entityToExport != null)
            {
                XmlElement node = Common.CreateXmlElement(parenNode, elementName, string.Empty);
                if (entityToExport.Tolerance != null)
                {
                    XmlElement toleranceNode = Common.CreateXmlElement(node, NameTable.Tolerance, string.Empty);
                    // A child is written only for the two tolerance kinds tested here; the
                    // absolute value is formatted with the invariant culture, like Value.
                    if (entityToExport.Tolerance is AbsoluteTolerance)
                    {
                        XmlElement absoluteToleranceNode = Common.CreateXmlElement(toleranceNode, NameTable.AbsoluteTolerance, string.Empty);
                        Common.CreateXmlElement(absoluteToleranceNode, NameTable.Absolute, ((AbsoluteTolerance)entityToExport.Tolerance).Absolute.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                    }
                    else if (entityToExport.Tolerance is RelativeTolerance)
                    {
                        XmlElement relativeToleranceNode = Common.CreateXmlElement(toleranceNode, NameTable.RelativeTolerance, string.Empty);
                        Common.CreateXmlElement(relativeToleranceNode, NameTable.Relative, ((RelativeTolerance)entityToExport.Tolerance).Relative.ToString());
                    }
                }
                // Value is always written once the range exists, after any tolerance, so a value
                // of 0.1 becomes "0.1".
                Common.CreateXmlElement(node, NameTable.Value, entityToExport.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
        }

        /// <summary>
        /// Exports TransmissionModeDeclaration
        /// </summary>
        /// <param name="entityToExport">Entity to Export</param>
        /// <param name="parentNode">Parent Xml Element available in XmlDocument</param>
        private void ExportTransmissionModeDeclaration(TransmissionModeDeclaration entityToExport, XmlElement parentNode)
        {
            // Concerning the health checks: 
            // Export transmission mode declaration only if transmissionModeCondition is not empty OR 
            // transmissionModeFalseTiming is not null OR it has one of the below timing specifics
            if ((entityToExport.TransmissionModeConditions.Count > 0) || ((entityToExport.TransmissionModeFalseTiming != null) && ((entityToExport.TransmissionModeFalseTiming.CyclicTiming != null) || (entityToExport.TransmissionModeFalseTiming.EventControlledTiming != null))))
            {
                // For example, zero conditions and a false timing with both CyclicTiming and
                // EventControlledTiming null write nothing, while one condition and a null false
                // timing write a declaration holding only the conditions.
                XmlElement transmissionModeDeclarationNode = Common.CreateXmlElement(parentNode, NameTable.TransmissionModeDeclaration, string.Empty);
                if (entityToExport.TransmissionModeConditions.Count > 0)
                {
                    XmlElement transmissionModeConditionsNode = Common.CreateXmlElement(transmissionModeDeclarationNode, NameTable.TransmissionModeConditions, string.Empty);
                    foreach (TransmissionModeCondition transModeCond in entityToExport.TransmissionModeConditions)
                    {
                        ExportTransmissionModeCondition(transModeCond, transmissionModeConditionsNode);
                    }
                }
                if (entityToExport.TransmissionModeFalseTiming != null)
                {
                    if ((entityToExport.TransmissionModeFalseTiming.CyclicTiming != null) || (entityToExport.TransmissionModeFalseTiming.EventControlledTiming != null))
                    {
                        // The false-timing element is created only when it will hold at least one
                        // timing. Its children come from the same writers as the true timing, so
                        // the version rules of ExportEventControlledTiming apply here too.
                        XmlElement transmissionModeFalseTimingNode = Common.CreateXmlElement(transmissionModeDeclarationNode, NameTable.TransmissionModeFalseTiming, string.Empty);
                        if (entityToExport.TransmissionModeFalseTiming.CyclicTiming != null)
                        {
                            ExportCyclicTiming(entityToExport.TransmissionModeFalseTiming.CyclicTiming, transmissionModeFalseTimingNode);
                        }
                        if (entityToExport.TransmissionModeFalseTiming.EventControlledTiming != null)
                        {
                            ExportEventControlledTiming(entityToExport.TransmissionModeFalseTiming.EventControlledTiming, transmissionModeFalseTimingNode);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Exports TransmissionModeCondition
        /// </summary>
        /// <param name="entityToExport">Entity to Export</param>
        /// <param name="parentNode">Parent Xml Element available in XmlDocument</param>
        private void ExportTransmissionModeCondition(TransmissionModeCondition entityToExport, XmlElement parentNode)
        {
            XmlElement transModeCondNode = Common.CreateXmlElement(parentNode, NameTable.TransmissionModeCondition, string.Empty);
            // The data filter is written by the static PortExport.ExportFilter before any signal
            // reference.
            PortExport.ExportFilter(entityToExport.DataFilter, transModeCondNode, NameTable.DataFilter);
            if (entityToExport.SignalInIPdu != null)
            {
                // SignalInIPdu is optional; without it, the condition holds only the filter.
                parent.ExportReference(transModeCondNode, entityToExport.SignalInIPdu, NameTable.SignalInIPduRef);
                if (parent.Parent.ExportReferecedEntities)
                {
                    // Only the owning PDU is exported from here, and only when it is a
                    // SignalIPduValue; the exporter is reached through
                    // parent.SystemExport.CommunicationExport.
                    if (entityToExport.SignalInIPdu.Owner is SignalIPduValue)
                    {
                        parent.SystemExport.CommunicationExport.PduExport.ExportPdu((SignalIPduValue)entityToExport.SignalInIPdu.Owner);
                    }
                }
            }
        }
    }
}
