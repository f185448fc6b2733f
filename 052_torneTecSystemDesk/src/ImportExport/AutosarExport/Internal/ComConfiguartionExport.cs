/*
 * Writes a Com module configuration into the export XML. ExportComConfiguartion has the base class
 * create the MODULE-CONFIGURATION element. It then appends one container for each IPdu group,
 * IPdu, signal and network signal, and finally the general settings. Every method appends one
 * segment to the definition path it receives and passes the result down, so nested elements get
 * paths such as root/Com/ComSignal/ComNotificationError/ComNotification. Containers are created
 * through the shared EcuSystemExport held in the base class, parameter values through
 * ParameterVauleExport, and references through parent.WriteReference.
 */
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
	public class ComConfiguartionExport : ModuleConfigurationExport
	{
		internal ComConfiguartionExport(EcuSystemExport parent) : base(parent) {}

		/// <summary>
		/// The top-level definition path is the ECU root path plus "/Com", and every container path
		/// below is derived from it.
		/// </summary>
		internal void ExportComConfiguartion(ComConfiguration comConfiguration)
		{
			// export Com configuration
			string fallbackDef = parent.GetEcuRootPath(comConfiguration) + "/Com";

			// The returned MODULE-CONFIGURATION element is the parent node for all top-level Com
			// containers written below.
			XmlElement parentNode = ExportModuleConfiguration(comConfiguration, fallbackDef);

			// export all ComIPduGroups
			foreach (ComIPduGroup ipduGroup in comConfiguration.ComIPduGroups)
			{
				// The loops set the element order in the XML: all IPdu groups, then IPdus, then
				// signals, then network signals, and ComGeneral last.
				ExportComIPduGroup(ipduGroup, parentNode, fallbackDef);
			}

			// export all ComIPdus
			foreach (ComIPdu pdu in comConfiguration.ComIPdus)
			{
				ExportComIPdu(pdu, parentNode, fallbackDef);
			}

			// export all ComSignals
			foreach (ComSignal signal in comConfiguration.ComSignals)
			{
				ExportComSignal(signal, parentNode, fallbackDef);
			}

			// export all ComNetworkSignals
			foreach (ComNetworkSignal netSignal in comConfiguration.NetworkSignals)
			{
				ExportComNetworkSignal(netSignal, parentNode, fallbackDef);
			}

			// export ComGeneral
			ExportComGeneral(comConfiguration.GeneralSettings, parentNode, fallbackDef);
		}

		/// <summary>
		/// Export ComGeneral
		/// </summary>
		/// <param name="entity">ComGeneral</param>
		/// <param name="parentNode">Parent node</param>
		/// <param name="parentDef">DEFINITION-REF of parent entity</param>
		internal void ExportComGeneral(ComGeneral entity, XmlElement parentNode, string parentDef)
		{
			// GeneralSettings is optional, and a null value writes no ComGeneral container at all.
			if (entity == null)
			{
				return;
			}
			
			// Parameters are addressed beneath this path, for example
			// root/Com/ComGeneral/ComConfigurationTimeBase.
			string fallbackDef = parentDef + "/ComGeneral";

			// export ComGeneral base
			XmlElement mySelf = parent.ExportContainer(entity, parentNode, fallbackDef, true, DefinitionReferenceType.ContainerTarget);

			// ComConfigurationUseDet
			ParameterVauleExport.ExportBoolParam(entity.UseDet, mySelf, fallbackDef + "/ComConfigurationUseDet");

			// ComVersionInfoApi
			ParameterVauleExport.ExportBoolParam(entity.IsVersionInfoApiAvailable, mySelf, fallbackDef + "/ComVersionInfoApi");

			// ComConfigurationTimeBase
			ParameterVauleExport.ExportFloatParam(entity.TimeBase, mySelf, fallbackDef + "/ComConfigurationTimeBase");

			// ComConfigurationId
			ParameterVauleExport.ExportIntegerParam(entity.ConfigurationID, mySelf, fallbackDef + "/ComConfigurationId");
		}

		/// <summary>
		/// Export a ComNetworkSignal.
		/// </summary>
		/// <param name="entity">ComNetworkSignal</param>
		/// <param name="parentNode">Parent node</param>
		/// <param name="parentDef">DEFINITION-REF of parent entity</param>
		internal void ExportComNetworkSignal(ComNetworkSignal entity, XmlElement parentNode, string parentDef)
		{
			// Each network signal becomes its own container beside the others under the module
			// element, at root/Com/ComNetworkSignal.
			string fallbackDef = parentDef + "/ComNetworkSignal";

			// export ComNetworkSignal base
			XmlElement mySelf = parent.ExportContainer(entity, parentNode, fallbackDef, true, DefinitionReferenceType.ContainerTarget);

			// export ComNetworkSignalDirection
			ParameterVauleExport.ExportEnumParam(DirectionToString(entity.Direction), mySelf, fallbackDef + "/ComNetworkSignalDirection");

			// ComNetworkSignalEndianess
			ParameterVauleExport.ExportEnumParam(entity.ByteOrder.ToString(), mySelf, fallbackDef + "/ComNetworkSignalEndianess");

			// ComNetworkSignalFirstTimeoutFact
			ParameterVauleExport.ExportIntegerParam(entity.FirstTimeoutFactor, mySelf, fallbackDef + "/ComNetworkSignalFirstTimeoutFact");

			// ComNetworkSignalTimeoutFact
			ParameterVauleExport.ExportIntegerParam(entity.TimeoutFactor, mySelf, fallbackDef + "/ComNetworkSignalTimeoutFact");

			// ComNetworkSignalBitPosition
			ParameterVauleExport.ExportIntegerParam(entity.BitPosition, mySelf, fallbackDef + "/ComNetworkSignalBitPosition");

			// ComNetworkSignalSize
			ParameterVauleExport.ExportIntegerParam(entity.Size, mySelf, fallbackDef + "/ComNetworkSignalSize");

			// ComNetworkSignalIPduRef
			if (entity.CheckGetIPdu() && entity.IPdu.IsAlive)
			{
				// The IPdu reference is written only when CheckGetIPdu succeeds and the target is
				// still alive; otherwise the ComNetworkSignalIPduRef parameter is omitted rather
				// than written empty.
				parent.WriteReference(mySelf, fallbackDef + "/ComNetworkSignalIPduRef", entity.IPdu, DefinitionReferenceType.ReferenceTarget);
			}

			// ComUpdate is optional. When present it is nested inside this signal's element, so
			// its path becomes .../ComNetworkSignal/ComUpdate.
			if (entity.ComUpdate != null)
			{
				// ExportComUpdate does no null check of its own, which is why the check above is
				// needed.
				ExportComUpdate(entity.ComUpdate, mySelf, fallbackDef);
			}
		}
		
		/// <summary>
		/// Export a ComUpdate.
		/// </summary>
		/// <param name="entity">ComUpdate</param>
		/// <param name="parentNode">Parent node</param>
		/// <param name="parentDef">DEFINITION-REF of parent entity</param>
		internal void ExportComUpdate(ComUpdate entity, XmlElement parentNode, string parentDef)
		{
			// The caller must pass a non-null ComUpdate, because its properties are read without a
			// check.
			string fallbackDef = parentDef + "/ComUpdate";
			// export ComUpdate base
			XmlElement mySelf = parent.ExportContainer(entity, parentNode, fallbackDef);

			// ComUpdateBitPosition
			ParameterVauleExport.ExportIntegerParam(entity.UpdateBitPosition, mySelf, fallbackDef + "/ComUpdateBitPosition");
		}
		
		/// <summary>
		/// Export a ComSignal
		/// </summary>
		/// <param name="entity">ComSignal</param>
		/// <param name="parentNode">Parent node</param>
		/// <param name="parentDef">DEFINITION-REF of parent entity</param>
		internal void ExportComSignal(ComSignal entity, XmlElement parentNode, string parentDef)
		{
			// Each ComSignal container sits directly under the module element, so its path is
			// root/Com/ComSignal.
			string fallbackDef = parentDef + "/ComSignal";

			// export ComSignal base
			XmlElement mySelf = parent.ExportContainer(entity, parentNode, fallbackDef, true, DefinitionReferenceType.ContainerTarget);

			// ComSignalProcessing
			ParameterVauleExport.ExportEnumParam(entity.Processing.ToString(), mySelf, fallbackDef + "/ComSignalProcessing");

			// ComSignalProperty
			ParameterVauleExport.ExportEnumParam(entity.SignalProperty.ToString(), mySelf, fallbackDef + "/ComSignalProperty");

			// ComSignalTransferProperty
			ParameterVauleExport.ExportEnumParam(entity.SignalTransferProperty.ToString(), mySelf, fallbackDef + "/ComSignalTransferProperty");

			// ComSignalType
			ParameterVauleExport.ExportEnumParam(ComSignalTypeToString(entity.SignalType), mySelf, fallbackDef + "/ComSignalType");

			// ComSignalHandleId
			ParameterVauleExport.ExportIntegerParam(((ComTransferableContainer)entity).HandleID, mySelf, fallbackDef + "/ComSignalHandleId");

			// ComSignalInitValue
			ParameterVauleExport.ExportIntegerParam(entity.InitValue, mySelf, fallbackDef + "/ComSignalInitValue");

			// ComSignalLength
			ParameterVauleExport.ExportIntegerParam(entity.Length, mySelf, fallbackDef + "/ComSignalLength");
			
			// ComSignalNetworkSignalRef
			if (entity.CheckGetNetworkSignal() && entity.NetworkSignal.IsAlive)
			{
				// The network signal reference is written only when it resolves and the target is
				// alive; otherwise the ComSignalNetworkSignalRef parameter is omitted.
				parent.WriteReference(mySelf, fallbackDef + "/ComSignalNetworkSignalRef", entity.NetworkSignal, DefinitionReferenceType.ReferenceTarget);
			}

			// Both notification exporters return early on null, so they are called
			// unconditionally. The error notification is written before the signal notification.
			ExportComNotificationError(entity.NotificationError, mySelf, fallbackDef);
			ExportComNotificationSignal(entity.NotificationSignal, mySelf, fallbackDef);
		}

		/// <summary>
		/// UInt8Array is exported as "UInt8_n". Every other member is exported under its own enum
		/// name.
		/// </summary>
		static string ComSignalTypeToString(ComSignalTypeEnum entity)
		{
			if (entity == ComSignalTypeEnum.UInt8Array)
			{
				return "UInt8_n";
			}
			return entity.ToString();
		}

		/// <summary>
		/// Export a ComNotificationSignal
		/// </summary>
		/// <param name="entity">ComNotificationSignal</param>
		/// <param name="parentNode">Parent node</param>
		/// <param name="parentDef">DEFINITION-REF of parent entity</param>
		internal void ExportComNotificationSignal(ComNotificationSignal entity, XmlElement parentNode, string parentDef)
		{
			// A signal without a notification signal writes nothing here.
			if (entity == null)
			{
				return;
			}

			// The fallback path is nested under the signal, so it reads
			// .../ComSignal/ComNotificationSignal.
			string fallbackDef = parentDef + "/ComNotificationSignal";
			// extract special container
			ComNotification special = ExtractSpecialContainer(entity);

			// export ComNotificationSignal base
			XmlElement mySelf = parent.ExportContainer(entity, parentNode, fallbackDef);

			// The type and callback name are not written on the outer container. They go to a
			// separately built ComNotification sub-container nested inside it, whose path is
			// .../ComNotificationSignal/ComNotification.
			ExportComNotfication(special, mySelf, fallbackDef);
		}

		/// <summary>
		/// Export a ComNotificationError
		/// </summary>
		/// <param name="entity">ComNotificationError</param>
		/// <param name="parentNode">Parent node</param>
		/// <param name="parentDef">DEFINITION-REF of parent entity</param>
		internal void ExportComNotificationError(ComNotificationError entity, XmlElement parentNode, string parentDef)
		{
			// A signal without an error notification writes nothing here.
			if (entity == null)
			{
				return;
			}

			// The fallback path is nested under the signal, so it reads
			// .../ComSignal/ComNotificationError.
			string fallbackDef = parentDef + "/ComNotificationError";
			// extract special container
			ComNotification special = ExtractSpecialContainer(entity);

			// export ComNotificationError base
			XmlElement mySelf = parent.ExportContainer(entity, parentNode, fallbackDef);

			// This writes the same inner ComNotification structure as the signal notification,
			// built from a copy of this entity's type and callback.
			ExportComNotfication(special, mySelf, fallbackDef);
		}

		/// <summary>
		/// The entity is the copy made by ExtractSpecialContainer, so it carries only
		/// NotificationType, CallbackName and the fixed name.
		/// </summary>
		private void ExportComNotfication(ComNotification entity, XmlElement parentNode, string parentDef)
		{
			string fallbackDef = parentDef + "/ComNotification";
			// export ComNotification base
			XmlElement mySelf = parent.ExportContainer(entity, parentNode, fallbackDef);

			// ComNotificationType
			ParameterVauleExport.ExportEnumParam(entity.NotificationType.ToString(), mySelf, fallbackDef + "/ComNotificationType");

			// ComNotificationCallbackName
			ParameterVauleExport.ExportFunctionName(entity.CallbackName, mySelf, fallbackDef + "/ComNotificationCallbackName");
		}

		/// <summary>
		/// Builds a new ComNotification instead of reusing the source object. It copies only
		/// CallbackName and NotificationType, and always sets the name to "ComNotification". No
		/// other state of the source reaches the copy.
		/// </summary>
		private ComNotification ExtractSpecialContainer(ComNotification entity)
		{
			ComNotification special = new ComNotification();
			special.Name = "ComNotification";
			special.CallbackName = entity.CallbackName;
			special.NotificationType = entity.NotificationType;

			return special;
		}
		
		/// <summary>
		/// Export an ComIPdu
		/// </summary>
		/// <param name="entity">ComIPdu</param>
		/// <param name="parentNode">Parent node</param>
		/// <param name="parentDef">DEFINITION-REF of parent entity</param>
		private void ExportComIPdu(ComIPdu entity, XmlElement parentNode, string parentDef)
		{
			// Each ComIPdu container sits directly under the module element, at root/Com/ComIPdu.
			string fallbackDef = parentDef + "/ComIPdu";

			// export ComIPdu base
			XmlElement mySelf = parent.ExportContainer(entity, parentNode, fallbackDef, true, DefinitionReferenceType.ContainerTarget);

			// ComIPduDirection
			ParameterVauleExport.ExportEnumParam(DirectionToString(entity.Direction), mySelf, fallbackDef + "/ComIPduDirection");

			// ComIPduCallout
			ParameterVauleExport.ExportFunctionName(entity.ComIPduCallout, mySelf, fallbackDef + "/ComIPduCallout");

			// ComIPduMinimumDelayFactor
			ParameterVauleExport.ExportIntegerParam(entity.ComIPduMinimumDelayFactor, mySelf, fallbackDef + "/ComIPduMinimumDelayFactor");

			// ComIPduSize
			ParameterVauleExport.ExportIntegerParam(entity.ComIPduSize, mySelf, fallbackDef + "/ComIPduSize");

			// ComIPduUnusedAreasDefault
			ParameterVauleExport.ExportIntegerParam(entity.ComIPduUnusedAreasDefault, mySelf, fallbackDef + "/ComIPduUnusedAreasDefault");

			// ComRxIPduHandleId
			ParameterVauleExport.ExportIntegerParam(entity.HandleID, mySelf, fallbackDef + "/ComRxIPduHandleId");

			// ComIPduGroup
			if (entity.CheckGetIPduGroup() && entity.IPduGroup.CheckGetTarget())
			{
				// The group reference needs both a set reference and a resolvable target
				// (CheckGetTarget). If either check fails, ComIPduGroupRef is omitted.
				parent.WriteReference(mySelf, fallbackDef + "/ComIPduGroupRef", entity.IPduGroup, DefinitionReferenceType.ReferenceTarget);
			}

			// ComPdu
			if (entity.CheckGetPdu() && entity.Pdu.CheckGetTarget())
			{
				// The Pdu reference is written under the definition name "PduIdRef" rather than a
				// Com-prefixed one, with the same two-step check as the group reference.
				parent.WriteReference(mySelf, fallbackDef + "/PduIdRef", entity.Pdu, DefinitionReferenceType.ReferenceTarget);
			}
			
			// ComTransmissionModeTrue
			ExportComTxMode(entity.TxModeTrue, mySelf, fallbackDef, false);

			// ComTransmissionModeFalse
			ExportComTxMode(entity.TxModeFalse, mySelf, fallbackDef, true);
		}

		/// <summary>
		/// Transmitted maps to "Sent" and Received to "Received". Any other value gives an empty
		/// string, which is still passed to ExportEnumParam unchanged.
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
				return string.Empty;
			}
		}
		

		/// <summary>
		/// Export an ComTxMode
		/// </summary>
		/// <param name="entity">ComTxMode</param>
		/// <param name="parentNode">Parent node</param>
		/// <param name="parentDef">DEFINITION-REF of parent entity</param>
		internal void ExportComTxMode(ComTxMode entity, XmlElement parentNode, string parentDef, bool _false)
		{
			// The flag only picks the wrapper name. ExportComIPdu calls this method with false and
			// then true, so the True container is written before the False one.
			string conatinerName = _false ? "ComTransmissionModeFalse" : "ComTransmissionModeTrue";
			string myDef = parentDef + "/" + conatinerName;

			// CreateOrGetElement reuses an existing SUB-CONTAINERS child, so both
			// transmission-mode wrappers end up in one list. A new CONTAINER is still created on
			// every call.
			XmlElement ptr = Common.CreateOrGetElement(parentNode, "SUB-CONTAINERS");
			ptr = Common.CreateXmlElement(ptr, "CONTAINER", string.Empty);
			Common.CreateXmlElement(ptr, "SHORT-NAME", conatinerName);
			// The wrapper is written by hand with a SHORT-NAME and a definition reference, for
			// example .../ComIPdu/ComTransmissionModeTrue.
			EcuSystemExport.WriteDefinitionRef(ptr, myDef, DefinitionReferenceType.ContainerTarget);

			// The inner ComTxMode container and its parameters are addressed beneath the wrapper,
			// for example .../ComTransmissionModeTrue/ComTxMode/ComTxModeMode.
			myDef += "/ComTxMode";

			
			// export ComTxMode base
			XmlElement mySelf = parent.ExportContainer(entity, ptr, myDef);

			// ComTxModeMode
			ParameterVauleExport.ExportEnumParam(entity.Mode.ToString(), mySelf, myDef + "/ComTxModeMode");

			// ComTxModeNumberOfRepetitions
			ParameterVauleExport.ExportIntegerParam(entity.NumberOfRepetitions, mySelf, myDef + "/ComTxModeNumberOfRepetitions");

			// ComTxModeRepetitionPeriodFactor
			ParameterVauleExport.ExportIntegerParam(entity.RepetitionPeriodFactor, mySelf, myDef + "/ComTxModeRepetitionPeriodFactor");

			// ComTxModeTimeOffsetFactor
			ParameterVauleExport.ExportIntegerParam(entity.TimeOffsetFactor, mySelf, myDef + "/ComTxModeTimeOffsetFactor");

			// ComTxModeTimePeriodFactor
			ParameterVauleExport.ExportIntegerParam(entity.TimePeriodFactor, mySelf, myDef + "/ComTxModeTimePeriodFactor");
		}
		
		/// <summary>
		/// Export ComIPduGroup
		/// </summary>
		/// <param name="comIPduGroup">ComIPduGroup</param>
		/// <param name="parentNode">Parent node</param>
		/// <param name="parentDef">DEFINITION-REF of parent entity</param>
		internal void ExportComIPduGroup(ComIPduGroup comIPduGroup, XmlElement parentNode, string parentDef)
		{
			// Groups are exported first, at root/Com/ComIPduGroup.
			string fallbackDef  = parentDef + "/ComIPduGroup";

			// export ComIPduGroup base
			XmlElement mySelf = parent.ExportContainer(comIPduGroup, parentNode, fallbackDef, true, DefinitionReferenceType.ContainerTarget);

			// ComIPduGroupHandleId
			ParameterVauleExport.ExportIntegerParam(comIPduGroup.HandleID, mySelf, fallbackDef + "/ComIPduGroupHandleId");

			// ComIPduGroupGroupRef
			if (comIPduGroup.CheckGetIPduParentGroup() && comIPduGroup.IPduParentGroup.CheckGetTarget())
			{
				// The parent-group reference is written only when it is set and its target
				// resolves. A top-level group without one gets no ComIPduGroupGroupRef.
				parent.WriteReference(mySelf, fallbackDef + "/ComIPduGroupGroupRef", comIPduGroup.IPduParentGroup, DefinitionReferenceType.ReferenceTarget);
			}
			
		}

	}
}
