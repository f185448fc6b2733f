/*
 * Exports the EcuC module configuration and adds a synthetic PduCollection container holding one
 * container per Pdu, each with a nested SystemTemplateRelation container carrying that PDU's frame
 * offset. Definition paths grow with the nesting, e.g.
 * R/EcuC/PduCollection/Pdu/SystemTemplateRelation/FrameOffset.
 */
using System.Xml;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    public class EcuConfigurationCommonExport : ModuleConfigurationExport
    {
        internal EcuConfigurationCommonExport(EcuSystemExport parent)
            : base(parent)
        { }

        internal void ExportEcuConfigurtionCommon(EcuConfigurationCommon entity)
        {
            string fallbackDef = parent.GetEcuRootPath(entity) + "/EcuC";
            XmlElement node = ExportModuleConfiguration(entity, fallbackDef);
            // With no PDUs the collection container is left out entirely.
            if (entity.Pdus.Count > 0)
            {
                EcuConfigurationContainer pduColectionContainer = new EcuConfigurationContainer();
                pduColectionContainer.Name = "PduCollection";
                // fallbackDef and node are reassigned so each Pdu is exported beneath the
                // collection, not beneath the module.
                fallbackDef += "/PduCollection";
                node = parent.ExportContainer(pduColectionContainer, node, fallbackDef, true);
                foreach (Pdu pdu in entity.Pdus)
                    ExportPdu(pdu, node, fallbackDef);
            }
        }
        internal void ExportPdu(Pdu entity, XmlElement parentNode, string parentDef)
        {
            string fallbackDef = parentDef + "/Pdu";
            XmlElement node = parent.ExportContainer(entity, parentNode, fallbackDef);
            EcuConfigurationContainer ctrlrRXContainer =
                new EcuConfigurationContainer();
            ctrlrRXContainer.Name = "SystemTemplateRelation";
            fallbackDef += "/SystemTemplateRelation";
            // node now points at the relation container, so FrameOffset is written there rather
            // than into the Pdu container.
            node = parent.ExportContainer(ctrlrRXContainer, node, fallbackDef, false);
            ParameterVauleExport.ExportIntegerParam(entity.Offset, node, fallbackDef + "/FrameOffset");
        }
    }
}
