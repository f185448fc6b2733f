// Stand-in for the modelling tool's domain model: a module configuration's working directory, build action
// manifests, macros and its AUTOSAR XML (ECUC values written from the facade model kept in memory).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.DomainModel.Ecuc
{
    public partial class EcucModuleConfigurationValues
    {
        public EntityFoundation.IEntityAttribute<string> WorkingDirectory { get; } = new EntityFoundation.EntityAttribute<string>();

        public IList<AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestFileDependent> BuildActionManifests { get; } = new List<AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestFileDependent>();

        /// <summary>The macros the stand-in knows: %ModuleName% and environment variables (%NAME%).</summary>
        public string ResolveMacros(string text)
        {
            if (text == null)
            {
                return null;
            }
            return Environment.ExpandEnvironmentVariables(text.Replace("%ModuleName%", ShortName ?? string.Empty));
        }

        /// <summary>Writes SHORT-NAME, DEFINITION-REF and, with children, the CONTAINERS of the configuration.</summary>
        public void WriteToXml(XmlWriter writer, object context, bool withChildren)
        {
            writer.WriteElementString("SHORT-NAME", ShortName);
            WriteDefinitionRef(writer, "ECUC-MODULE-DEF", DefinitionRef.AUTOSARReference.Path ?? DefinitionReference);
            if (withChildren && Containers.Count > 0)
            {
                writer.WriteStartElement("CONTAINERS");
                foreach (var container in Containers)
                {
                    WriteContainer(writer, container);
                }
                writer.WriteEndElement();
            }
        }

        private static void WriteDefinitionRef(XmlWriter writer, string dest, string path)
        {
            writer.WriteStartElement("DEFINITION-REF");
            writer.WriteAttributeString("DEST", dest);
            writer.WriteString(path ?? string.Empty);
            writer.WriteEndElement();
        }

        private static void WriteContainer(XmlWriter writer, IEcucContainerValue container)
        {
            writer.WriteStartElement("ECUC-CONTAINER-VALUE");
            writer.WriteElementString("SHORT-NAME", container.ShortName);
            WriteDefinitionRef(writer, (container as EcucDefinedObject)?.DefinitionDest ?? "ECUC-PARAM-CONF-CONTAINER-DEF", container.DefinitionReference);
            if (container.ParameterValues.Count > 0)
            {
                writer.WriteStartElement("PARAMETER-VALUES");
                foreach (var parameter in container.ParameterValues)
                {
                    bool textual = parameter is IEcucTextualParamValue;
                    writer.WriteStartElement(textual ? "ECUC-TEXTUAL-PARAM-VALUE" : "ECUC-NUMERICAL-PARAM-VALUE");
                    WriteDefinitionRef(writer, (parameter as EcucDefinedObject)?.DefinitionDest ?? (textual ? "ECUC-STRING-PARAM-DEF" : "ECUC-INTEGER-PARAM-DEF"), parameter.DefinitionReference);
                    string value = textual
                        ? ((IEcucTextualParamValue)parameter).Value
                        : (parameter as IEcucNumericalParamValue)?.Value?.MixedContent.ConcateToString();
                    writer.WriteElementString("VALUE", value ?? string.Empty);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            var references = container.ReferenceValues.OfType<IEcucReferenceValue>().ToList();
            if (references.Count > 0)
            {
                writer.WriteStartElement("REFERENCE-VALUES");
                foreach (var reference in references)
                {
                    writer.WriteStartElement("ECUC-REFERENCE-VALUE");
                    WriteDefinitionRef(writer, (reference as EcucDefinedObject)?.DefinitionDest ?? "ECUC-REFERENCE-DEF", reference.DefinitionReference);
                    writer.WriteStartElement("VALUE-REF");
                    writer.WriteAttributeString("DEST", reference.ValueRefDest ?? "ECUC-CONTAINER-VALUE");
                    writer.WriteString(reference.ValueRefPath ?? (reference.ValueRef as AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)?.AUTOSARPathName ?? string.Empty);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (container.SubContainers.Count > 0)
            {
                writer.WriteStartElement("SUB-CONTAINERS");
                foreach (var sub in container.SubContainers)
                {
                    WriteContainer(writer, sub);
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
    }
}
