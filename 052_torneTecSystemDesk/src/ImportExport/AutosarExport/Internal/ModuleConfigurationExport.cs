/*
 * Serves as the base for module exporters and holds the shared EcuSystemExport.
 * ExportModuleConfiguration gets or creates the package element for the entity and appends a new
 * MODULE-CONFIGURATION element. It then writes the name and a definition reference with
 * fallbackDef, exports the entity's generic containers with an empty fallback path, and adds
 * common published information when present. Subclasses append their own containers to the
 * returned element.
 */
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
	public class ModuleConfigurationExport
	{
		protected EcuSystemExport parent;

		internal ModuleConfigurationExport(EcuSystemExport parent)
		{
			this.parent = parent;
		}

		internal XmlElement ExportModuleConfiguration(ModuleConfiguration entity, string fallbackDef)
		{
			XmlElement ptr = CreateOrGetModuleStructure(entity);
			// export ModuleConfiguration base
			ptr = Common.CreateXmlElement(ptr, "MODULE-CONFIGURATION", string.Empty);

			parent.Parent.ExportNamedEntity(entity, ptr);

			EcuSystemExport.SecureExportDefinitionRef(ptr, entity, fallbackDef, DefinitionReferenceType.ModuleTarget);

			// export containers
			if (entity.Container.Count > 0)
			{
				foreach (EcuConfigurationContainer c in entity.Container)
				{
					parent.ExportContainer(c, ptr, string.Empty, true, DefinitionReferenceType.ContainerTarget);
				}
			}

			// export CommonInformation
			if (entity.CommonInformation != null)
			{
				parent.ExportCommonPublishedInformation(entity.CommonInformation, ptr, fallbackDef);
			}
			
			return ptr;
		}

		private XmlElement CreateOrGetModuleStructure(ModuleConfiguration entity)
		{
			return parent.Parent.CreateOrGetPackageStructure(entity);
		}
	}
}
