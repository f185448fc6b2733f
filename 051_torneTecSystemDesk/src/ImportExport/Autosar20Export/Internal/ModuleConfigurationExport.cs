/*
 * Base for module exporters: ExportModuleConfiguration places a MODULE-CONFIGURATION element in
 * the entity's package structure, writes its name data and its definition reference with the given
 * fallback path, exports its top-level containers and optional common published information, and
 * returns the element so subclasses can add further containers beneath it.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    public class ModuleConfigurationExport
    {
        /// <summary>
        /// Owning ECU system exporter; subclasses call its ExportContainer and reach the outer
        /// exporter through its Parent.
        /// </summary>
        protected EcuSystemExport parent;
        
        internal ModuleConfigurationExport(EcuSystemExport parent)
        {
            this.parent = parent;
        }

        internal XmlElement ExportModuleConfiguration(ModuleConfiguration entity, string fallbackDef)
        {
            XmlElement packageNode = CreateOrGetModuleStructure(entity);
            XmlElement xmlEntity = Common.CreateXmlElement(packageNode, "MODULE-CONFIGURATION", String.Empty);
            // Named-entity data is written before the definition reference and child containers,
            // so it comes first in the element.
            parent.Parent.ExportNamedEntity(entity, xmlEntity);
            EcuSystemExport.SecureExportDefinitionRef(xmlEntity, entity, fallbackDef);
            if (entity.Container.Count > 0)
            {
                foreach (EcuConfigurationContainer container in entity.Container)
                {
                    parent.ExportContainer(container, xmlEntity, fallbackDef, true);
                }
            }
            if (entity.CommonInformation != null)
                parent.ExportCommonPublishedInformation(entity.CommonInformation, xmlEntity, fallbackDef);
            return xmlEntity;
        }

        private XmlElement CreateOrGetModuleStructure(ModuleConfiguration entity)
        {
            return parent.Parent.CreateOrGetPackageStructure(entity);
        }              
    }
}
