/*
 * Writes the EcuC module configuration. The base class creates the MODULE-CONFIGURATION element
 * under the ECU root path plus "/EcuC". When the entity has any Pdus, a synthetic PduCollection
 * container is added below it, and every Pdu becomes its child. Each Pdu gets its own container
 * plus a synthetic SystemTemplateRelation sub-container that holds FrameOffset, with paths such as
 * root/EcuC/PduCollection/Pdu/SystemTemplateRelation/FrameOffset.
 */
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
	public class EcuConfigurationCommonExport : ModuleConfigurationExport
	{
		internal EcuConfigurationCommonExport(EcuSystemExport parent) : base(parent) {}

		internal void ExportEcuConfigurtionCommon(EcuConfigurationCommon entity)
		{
			string fallbackDef = parent.GetEcuRootPath(entity) + "/EcuC";

			XmlElement parentNode = ExportModuleConfiguration(entity, fallbackDef);

			// With zero Pdus, no PduCollection container is written at all.
			if (entity.Pdus.Count > 0)
			{
				EcuConfigurationContainer pduCollection = new EcuConfigurationContainer();
				pduCollection.Name = "PduCollection";
				fallbackDef += "/PduCollection";

				parentNode = parent.ExportContainer(pduCollection, parentNode, fallbackDef, true, DefinitionReferenceType.ContainerTarget);

				foreach (Pdu pdu in entity.Pdus)
				{
					ExportPdu(pdu, parentNode, fallbackDef);
				}
			}
		}

		internal void ExportPdu(Pdu entity, XmlElement parentNode, string parentDef)
		{
			string fallbackDef = parentDef + "/Pdu";

			// export Pdu base
			XmlElement mySelf = parent.ExportContainer(entity, parentNode, fallbackDef);

			// export subcontainer - SystemTemplateRelation
			EcuConfigurationContainer temp;
			temp = new EcuConfigurationContainer();
			temp.Name = "SystemTemplateRelation";
			fallbackDef += "/SystemTemplateRelation";

			mySelf = parent.ExportContainer(temp, mySelf, fallbackDef, false, DefinitionReferenceType.ContainerTarget);

			// FrameOffset
			ParameterVauleExport.ExportIntegerParam(entity.Offset, mySelf, fallbackDef + "/FrameOffset");
		}
	}
}
