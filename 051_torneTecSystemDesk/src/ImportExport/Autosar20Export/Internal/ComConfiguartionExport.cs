/*
 * Writes a Com module configuration into the XML tree as nested CONTAINER elements holding
 * parameter and reference values. ExportComConfiguartion creates the module element through the
 * base class, then walks IPdu groups, IPdus, signals and network signals, and finishes with the
 * general settings, handing each the module node and a definition path. Each method appends its
 * own segment to that path, so definition references follow the nesting, for example R +
 * "/Com/ComIPdu/ComIPduSize". Signal notifications and IPdu transmission modes become further
 * sub-containers below their owners, and references are written only when their targets can be
 * resolved.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    /// <summary>
    /// Shares the parent EcuSystemExport with the base class; containers are created through
    /// parent.ExportContainer and references through parent.Parent.CreateReference.
    /// </summary>
    public class ComConfiguartionExport : ModuleConfigurationExport
    {
        internal ComConfiguartionExport(EcuSystemExport parent)
            : base(parent)
        { }

        /// <summary>
        /// The order of the loops fixes the order of the child containers in the output, with
        /// ComGeneral written after all collections.
        /// </summary>
        internal void ExportComConfiguartion(ComConfiguration comConfiguration)
        {
            // Base definition path for all children; for an ECU root path R it is "R/Com".
            string fallbackDef = parent.GetEcuRootPath(comConfiguration) + "/Com";
            XmlElement node = ExportModuleConfiguration(comConfiguration, fallbackDef);
            foreach (ComIPduGroup pduGroup in comConfiguration.ComIPduGroups)
            {
                ExportComIPduGroup(pduGroup, node, fallbackDef);
            }
            foreach (ComIPdu pdu in comConfiguration.ComIPdus)
            {
                ExportComIPdu(pdu, node, fallbackDef);
            }
            foreach (ComSignal signal in comConfiguration.ComSignals)
            {
                ExportComSignal(signal, node, fallbackDef);
            }
            foreach (ComNetworkSignal signal in comConfiguration.NetworkSignals)
            {
                ExportComNetworkSignal(signal, node, fallbackDef);
            }
            // ExportComGeneral returns early on null, so a configuration without GeneralSettings
            // still exports.
            ExportComGeneral(comConfiguration.GeneralSettings, node, fallbackDef);
        }

        /// <summary>
        /// Writes the ComGeneral container with its two flags, the time base as a float and the
        /// configuration ID; writes nothing when entity is null.
        /// </summary>
        internal void ExportComGeneral(ComGeneral entity, XmlElement parentNode, string parentDef)
        {
            if (entity == null)
                return;
            string fallbackDef = parentDef + "/ComGeneral";
            XmlElement node = parent.ExportContainer(entity, parentNode, fallbackDef, true);
            ParameterVauleExport.ExportBoolParam(entity.UseDet, node, fallbackDef + "/ComConfigurationUseDet");
            ParameterVauleExport.ExportBoolParam(entity.IsVersionInfoApiAvailable, node, fallbackDef + "/ComVersionInfoApi");
            ParameterVauleExport.ExportFloatParam(entity.TimeBase, node, fallbackDef + "/ComConfigurationTimeBase");
            ParameterVauleExport.ExportIntegerParam(entity.ConfigurationID, node, fallbackDef + "/ComConfigurationId");
        }

        /// <summary>
        /// entity must be non-null here, since its members are read without a check.
        /// </summary>
        internal void ExportComNetworkSignal(ComNetworkSignal entity, XmlElement parentNode, string parentDef)
        {
            string fallbackDef = parentDef + "/ComNetworkSignal";
            XmlElement node = parent.ExportContainer(entity, parentNode, fallbackDef, true);
            // DirectionToString maps the direction to "Received" or "Sent"; the byte order goes
            // out as its enum member name.
            ParameterVauleExport.ExportEnumParam(DirectionToString(entity.Direction), node, fallbackDef + "/ComNetworkSignalDirection");
            ParameterVauleExport.ExportEnumParam(entity.ByteOrder.ToString(), node, fallbackDef + "/ComNetworkSignalEndianess");
            ParameterVauleExport.ExportIntegerParam(entity.FirstTimeoutFactor, node, fallbackDef + "/ComNetworkSignalFirstTimeoutFact");
            ParameterVauleExport.ExportIntegerParam(entity.TimeoutFactor, node, fallbackDef + "/ComNetworkSignalTimeoutFact");            
            ParameterVauleExport.ExportIntegerParam(entity.BitPosition, node, fallbackDef + "/ComNetworkSignalBitPosition");
            ParameterVauleExport.ExportIntegerParam(entity.Size, node, fallbackDef + "/ComNetworkSignalSize");
            // The IPdu reference is written only if CheckGetIPdu succeeds and the referenced IPdu
            // is still alive; otherwise the container has no ComNetworkSignalIPduRef.
            if (entity.CheckGetIPdu() && entity.IPdu.IsAlive)
                ReferenceValueExport.ExportReference(node, fallbackDef + "/ComNetworkSignalIPduRef",
                    parent.Parent.CreateReference(entity.IPdu, true));
            // The optional ComUpdate becomes a nested container beneath this network signal.
            if (entity.ComUpdate != null)
                ExportComUpdate(entity.ComUpdate, node, fallbackDef);
        }

        /// <summary>
        /// parentDef is the network signal's path, giving
        /// ".../ComNetworkSignal/ComUpdate/ComUpdateBitPosition" for the only parameter.
        /// </summary>
        internal void ExportComUpdate(ComUpdate entity, XmlElement parentNode, string parentDef)
        {
            string fallbackDef = parentDef + "/ComUpdate";
            XmlElement node = parent.ExportContainer(entity, parentNode, fallbackDef);
            ParameterVauleExport.ExportIntegerParam(entity.UpdateBitPosition, node, fallbackDef + "/ComUpdateBitPosition");
        }

        /// <summary>
        /// Writes one ComSignal with its enum, integer and reference parameters, then its error and
        /// signal notifications as sub-containers.
        /// </summary>
        internal void ExportComSignal(ComSignal entity, XmlElement parentNode, string parentDef)
        {
            string fallbackDef = parentDef + "/ComSignal";
            XmlElement node = parent.ExportContainer(entity, parentNode, fallbackDef, true);
            ParameterVauleExport.ExportEnumParam(entity.Processing.ToString(), node, fallbackDef + "/ComSignalProcessing");
            ParameterVauleExport.ExportEnumParam(entity.SignalProperty.ToString(), node, fallbackDef + "/ComSignalProperty");
            ParameterVauleExport.ExportEnumParam(entity.SignalTransferProperty.ToString(), node, fallbackDef + "/ComSignalTransferProperty");
            // The signal type goes through ComSignalTypeToString, so the byte-array member gets
            // its special name instead of its enum name.
            ParameterVauleExport.ExportEnumParam(ComSignalTypeToString(entity.SignalType), node, fallbackDef + "/ComSignalType");
            ParameterVauleExport.ExportIntegerParam(entity.HandleID, node, fallbackDef + "/ComSignalHandleId");
            ParameterVauleExport.ExportIntegerParam(entity.InitValue, node, fallbackDef + "/ComSignalInitValue");
            ParameterVauleExport.ExportIntegerParam(entity.Length, node, fallbackDef + "/ComSignalLength");
            // Same guard as the network signal's IPdu reference: skipped when the network signal
            // cannot be fetched or is no longer alive.
            if (entity.CheckGetNetworkSignal() && entity.NetworkSignal.IsAlive)
                ReferenceValueExport.ExportReference(node, fallbackDef + "/ComSignalNetworkSignalRef",
                    parent.Parent.CreateReference(entity.NetworkSignal, true));
            // Both notification exporters accept null and then write nothing.
            ExportComNotificationError(entity.NotificationError, node, fallbackDef);
            ExportComNotificationSignal(entity.NotificationSignal, node, fallbackDef);
        }

        /// <summary>
        /// Returns "UInt8_n" for UInt8Array and the plain enum member name for every other value.
        /// </summary>
        private static string ComSignalTypeToString(ComSignalTypeEnum entity)
        {
            if (entity == ComSignalTypeEnum.UInt8Array)
                return "UInt8_n";
            return entity.ToString();
        }

        internal void ExportComNotificationSignal(ComNotificationSignal entity, XmlElement parentNode, string parentDef)
        {
            if (entity == null)
                return;
            string fallbackDef = parentDef + "/ComNotificationSignal";
            // The copy is built first and then written as a child of this container, giving two
            // levels: the outer ComNotificationSignal and an inner ComNotification holding type
            // and callback.
            ComNotification notification = ExtractSpecialContainer(entity);             
            XmlElement node = parent.ExportContainer(entity, parentNode, fallbackDef);
            ExportComNotfication(notification, node, fallbackDef);
        }

        internal void ExportComNotificationError(ComNotificationError entity, XmlElement parentNode, string parentDef)
        {
            if (entity == null)
                return;
            string fallbackDef = parentDef + "/ComNotificationError";
            ComNotification notification = ExtractSpecialContainer(entity);
            XmlElement node = parent.ExportContainer(entity, parentNode, fallbackDef);
            ExportComNotfication(notification, node, fallbackDef);
        }

        /// <summary>
        /// Writes the type as an enum name and the callback as a function-name parameter; both
        /// callers pass a copy from ExtractSpecialContainer, so entity is not null here.
        /// </summary>
        private void ExportComNotfication(ComNotification entity, XmlElement parentNode, string parentDef)
        {
            string fallbackDef = parentDef + "/ComNotification";
            XmlElement node = parent.ExportContainer(entity, parentNode, fallbackDef);
            ParameterVauleExport.ExportEnumParam(entity.NotificationType.ToString(), node, fallbackDef + "/ComNotificationType");
            ParameterVauleExport.ExportFunctionName(entity.CallbackName, node, fallbackDef + "/ComNotificationCallbackName");
        }

        /// <summary>
        /// Builds a fresh ComNotification named "ComNotification" carrying only the callback name
        /// and notification type, so the inner container is exported from a separate object with a
        /// fixed name.
        /// </summary>
        private ComNotification ExtractSpecialContainer(ComNotification entity)
        {
            ComNotification container = new ComNotification();
            container.Name = "ComNotification";
            container.CallbackName = entity.CallbackName;
            container.NotificationType = entity.NotificationType;
            return container;
        }

        /// <summary>
        /// Writes one ComIPdu container; HandleID is stored under ComRxIPduHandleId whatever the
        /// direction.
        /// </summary>
        private void ExportComIPdu(ComIPdu entity, XmlElement parentNode, string parentDef)
        {
            string fallbackDef = parentDef + "/ComIPdu";
            XmlElement node = parent.ExportContainer(entity, parentNode, fallbackDef, true);
            ParameterVauleExport.ExportEnumParam(DirectionToString(entity.Direction), node, fallbackDef + "/ComIPduDirection");
            ParameterVauleExport.ExportFunctionName(entity.ComIPduCallout, node, fallbackDef + "/ComIPduCallout");
            ParameterVauleExport.ExportIntegerParam(entity.ComIPduMinimumDelayFactor, node, fallbackDef + "/ComIPduMinimumDelayFactor");
            ParameterVauleExport.ExportIntegerParam(entity.ComIPduSize, node, fallbackDef + "/ComIPduSize");
            ParameterVauleExport.ExportIntegerParam(entity.ComIPduUnusedAreasDefault, node, fallbackDef + "/ComIPduUnusedAreasDefault");
            ParameterVauleExport.ExportIntegerParam(entity.HandleID, node, fallbackDef + "/ComRxIPduHandleId");
            // The group and PDU references are each written only when both the reference and its
            // target can be fetched.
            if (entity.CheckGetIPduGroup() && entity.IPduGroup.CheckGetTarget())
                ReferenceValueExport.ExportReference(node, fallbackDef + "/ComIPduGroupRef",
                    parent.Parent.CreateReference(entity.IPduGroup, true));
            if (entity.CheckGetPdu() && entity.Pdu.CheckGetTarget())
                ReferenceValueExport.ExportReference(node, fallbackDef + "/PduIdRef",
                    parent.Parent.CreateReference(entity.Pdu, true));
            // The flag is inverted relative to the property: TxModeTrue passes false and becomes
            // "ComTransmissionModeTrue", TxModeFalse passes true and becomes
            // "ComTransmissionModeFalse".
            ExportComTxMode(entity.TxModeTrue, node, fallbackDef, false);
            ExportComTxMode(entity.TxModeFalse, node, fallbackDef, true);
        }

        /// <summary>
        /// Maps Received to "Received" and Transmitted to "Sent"; any other value yields an empty
        /// string, which callers pass on as the enum parameter value.
        /// </summary>
        private static string DirectionToString(ComDirectionEnum direction)
        {
            switch (direction)
            {
                case ComDirectionEnum.Received:
                    return "Received";
                case ComDirectionEnum.Transmitted:
                    return "Sent";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// The wrapper container has no entity of its own, so its SUB-CONTAINERS, CONTAINER,
        /// SHORT-NAME and DEFINITION-REF elements are written directly, and the ComTxMode entity is
        /// then exported inside it.
        /// </summary>
        internal void ExportComTxMode(ComTxMode entity, XmlElement parentNode, string parentDef, bool _false)
        {
            // _false selects the wrapper name: true gives "ComTransmissionModeFalse", false gives
            // "ComTransmissionModeTrue".
            string container = _false ? "ComTransmissionModeFalse" : "ComTransmissionModeTrue";
            string fallbackDef = parentDef + "/" + container;
            // Obtained through CreateOrGetElement, so the second call reuses the IPdu's
            // SUB-CONTAINERS element and both wrappers share one list.
            XmlElement subContainers = Common.CreateOrGetElement(parentNode, "SUB-CONTAINERS");
            XmlElement node = Common.CreateXmlElement(subContainers, "CONTAINER", String.Empty);
            Common.CreateXmlElement(node, "SHORT-NAME", container);
            Common.CreateXmlElement(node, "DEFINITION-REF", fallbackDef);
            // The path now continues through the wrapper, e.g.
            // ".../ComIPdu/ComTransmissionModeTrue/ComTxMode/ComTxModeMode".
            fallbackDef += "/ComTxMode";
            // node is replaced by the ComTxMode container so the following parameters go into it,
            // not into the wrapper.
            node = parent.ExportContainer(entity, node, fallbackDef);
            ParameterVauleExport.ExportEnumParam(entity.Mode.ToString(), node, fallbackDef + "/ComTxModeMode");
            ParameterVauleExport.ExportIntegerParam(entity.NumberOfRepetitions, node, fallbackDef + "/ComTxModeNumberOfRepetitions");
            ParameterVauleExport.ExportIntegerParam(entity.RepetitionPeriodFactor, node, fallbackDef + "/ComTxModeRepetitionPeriodFactor");
            ParameterVauleExport.ExportIntegerParam(entity.TimeOffsetFactor, node, fallbackDef + "/ComTxModeTimeOffsetFactor");
            ParameterVauleExport.ExportIntegerParam(entity.TimePeriodFactor, node, fallbackDef + "/ComTxModeTimePeriodFactor");
        }

        /// <summary>
        /// Writes an IPdu group with its handle ID and, when it can be resolved, a reference to its
        /// parent group.
        /// </summary>
        internal void ExportComIPduGroup(ComIPduGroup comIPduGroup, XmlElement parentNode, string parentDef)
        {
            string fallbackDef = parentDef + "/ComIPduGroup";
            XmlElement node = parent.ExportContainer(comIPduGroup, parentNode, fallbackDef, true);
            ParameterVauleExport.ExportIntegerParam(comIPduGroup.HandleID, node, fallbackDef + "/ComIPduGroupHandleId");
            if (comIPduGroup.CheckGetIPduParentGroup() && comIPduGroup.IPduParentGroup.CheckGetTarget())
                ReferenceValueExport.ExportReference(node, fallbackDef + "/ComIPduGroupGroupRef",
                    parent.Parent.CreateReference(comIPduGroup.IPduParentGroup, true));
        }
    }
}
