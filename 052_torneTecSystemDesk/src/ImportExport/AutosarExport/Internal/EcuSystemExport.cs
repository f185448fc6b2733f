/*
 * Writes an ECU configuration into the export XML as an ECU-CONFIGURATION element, then hands each
 * module to a dedicated sub-exporter. The sub-exporters are created with this object, and they
 * call back into its shared helpers: ExportContainer for container trees, WriteDefinitionRef and
 * WriteReference for DEFINITION-REF and REFERENCE-VALUE elements, and Parent for the BasicsExport
 * that writes references. ExportEcuSystem runs in a fixed order. It first writes the configuration
 * node with its ECU extract reference and MODULE-REFS, then exports Com, Common, each generic
 * module, OS and Rte. Definition paths are built by joining a root path from GetEcuRootPath with
 * names separated by "/".
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    public class EcuSystemExport
    {
        /// <summary>
        /// Shared exporter that records already exported entities, places package structure and
        /// writes reference elements; every sub-exporter reaches it through Parent.
        /// </summary>
        private BasicsExport parent = null;
        
        /// <summary>
        /// All five sub-exporters are built in the constructor with this instance as their owner
        /// and are never replaced.
        /// </summary>
        private EcuConfigurationCommonExport ecuConfigurationCommonExport = null;
        private OSConfiguartionExport oSConfiguartionExport = null;
        private RteConfiguationExport rteConfiguationExport = null;
        private ComConfiguartionExport comConfiguartionExport = null;
        private ModuleConfigurationExport moduleConfigurationExport = null;

        internal EcuSystemExport(BasicsExport parent)
        {
            this.parent = parent;
            ecuConfigurationCommonExport = new EcuConfigurationCommonExport(this);
            oSConfiguartionExport = new OSConfiguartionExport(this);
            rteConfiguationExport = new RteConfiguationExport(this);
            comConfiguartionExport = new ComConfiguartionExport(this);
            moduleConfigurationExport = new ModuleConfigurationExport(this);
        }

        
        
        internal void ExportEcuSystem(EcuConfiguration ecuConfiguration)
        {
            if ((parent.CheckAlreadyExported(ecuConfiguration)) || (null == ecuConfiguration.MappedRunnables))
                return; //  Avoid cyclic references


                // The package element the ECU-CONFIGURATION node is placed into.
                XmlElement thisParent = parent.CreateOrGetPackageStructure(ecuConfiguration);

                // The configuration node, with its MODULE-REFS, is written before any module
                // content is exported.
                CreateEcuConfigurationNode(ecuConfiguration, thisParent);
                comConfiguartionExport.ExportComConfiguartion(ecuConfiguration.Com);
                ecuConfigurationCommonExport.ExportEcuConfigurtionCommon(ecuConfiguration.Common);
                

                foreach (ModuleConfiguration module in ecuConfiguration.Modules)
                {
                    // A module's definition path is its root path plus its name; with no
                    // DefinitionPackage attribute and no definition reference, a module named
                    // "Can" gets "/AUTOSAR/Can".
                    moduleConfigurationExport.ExportModuleConfiguration(module, GetEcuRootPath(module) + "/" + module.Name);
                }
                
                oSConfiguartionExport.ExportOSConfiguartion(ecuConfiguration.OS);
                rteConfiguationExport.ExportRteConfiguation(ecuConfiguration.Rte);
        }

        private void CreateEcuConfigurationNode(EcuConfiguration ecuConfiguration, XmlElement parentNode)
        {
            // The short name and the entity data are written first, then the extract reference,
            // then the module references.
            XmlElement newParent = BasicsExport.CreateAndOrderXmlElement(parentNode,
               "ECU-CONFIGURATION", ecuConfiguration.Name);

            parent.ExportNamedEntity(ecuConfiguration, newParent);
            // HierarchicallyEntity to get correct reference path to ECU Extract.
            ExportEcuExtract(ecuConfiguration.Owner as NamedEntity, newParent);

            // MODULE-REFS is created even when no module exists. References follow in this order:
            // OS, Com, Rte and Common when they are set, then every generic module.
            XmlElement moduleRefs = Common.CreateXmlElement(newParent, "MODULE-REFS", String.Empty);

            if (ecuConfiguration.OS != null)
            {
                parent.ExportReference(moduleRefs, ecuConfiguration.OS,
                    "MODULE-REF");
            }
            if (ecuConfiguration.Com != null)
            {
                parent.ExportReference(moduleRefs, ecuConfiguration.Com,
                    "MODULE-REF");
            }
            if (ecuConfiguration.Rte != null)
            {
                parent.ExportReference(moduleRefs, ecuConfiguration.Rte,
                    "MODULE-REF");
            }
            if (ecuConfiguration.Common != null)
            {
                parent.ExportReference(moduleRefs, ecuConfiguration.Common,
                    "MODULE-REF");
            }



            foreach (ModuleConfiguration module in ecuConfiguration.Modules)
            {
                parent.ExportReference(moduleRefs, module,
                    "MODULE-REF");
            }
        }

        /// <summary>
        /// Climbs the owner chain through nested EcuConfigurations until an ARSystem is found and
        /// references it as ECU-EXTRACT-REF. Any other owner, or null, writes nothing.
        /// </summary>
        private void ExportEcuExtract(NamedEntity owner, XmlElement domElement)
        {
            if (owner is ARSystem)
            {
                parent.ExportReference(domElement, owner,
                     "ECU-EXTRACT-REF");
                return;
            }

            if (owner is EcuConfiguration)
            {
                ExportEcuExtract(((EcuConfiguration)owner).Owner as NamedEntity, domElement);
            }
        }

        public OSConfiguartionExport OSConfiguartionExport
        {
            get
            {
                return oSConfiguartionExport;
            }
        }
        public RteConfiguationExport RteConfiguationExport
        {
            get
            {
                return rteConfiguationExport;
            }
        }
        public ComConfiguartionExport ComConfiguartionExport
        {
            get
            {
                return comConfiguartionExport;
            }
        }
        public ModuleConfigurationExport ModuleConfigurationExport
        {
            get
            {
                return moduleConfigurationExport;
            }
        }

        internal BasicsExport Parent { get { return parent; } }

        /// <summary>
        /// Defaults to a sub-container with a container-type definition reference.
        /// </summary>
        internal XmlElement ExportContainer(EcuConfigurationContainer entity, XmlElement parentNode, string fallbackDef)
        {
            return ExportContainer(entity, parentNode, fallbackDef, false, DefinitionReferenceType.ContainerTarget);
        }

        /// <summary>
        /// used to export module configuration, usually at root level and define(DefRef) is
        /// inside CONTAINER node
        /// </summary>
        internal XmlElement ExportContainer(EcuConfigurationContainer entity, XmlElement parentNode, string fallbackDef, bool inModule)
        {
            return ExportContainer(entity, parentNode, fallbackDef, inModule, DefinitionReferenceType.ContainerTarget);
        }

        /// <summary>
        /// Writes one CONTAINER and, recursively, its sub-containers. Module-level containers go
        /// under a shared "CONTAINERS" element and nested ones under a shared "SUB-CONTAINERS".
        /// PARAMETER-VALUES and REFERENCE-VALUES are always created, even when empty. The new
        /// CONTAINER element is returned so callers can add to it.
        /// </summary>
        internal XmlElement ExportContainer(EcuConfigurationContainer entity, XmlElement parentNode,
                                                string fallbackDef, bool inModule, DefinitionReferenceType type)
        {
            XmlElement containersNode;
            if (inModule)
            {
                containersNode = Common.CreateOrGetElement(parentNode, "CONTAINERS");
            }
            else
            {
                containersNode = Common.CreateOrGetElement(parentNode, "SUB-CONTAINERS");
            }

            XmlElement containerNode = Common.CreateXmlElement(containersNode, "CONTAINER", null);


            parent.ExportNamedEntity(entity, containerNode);

            // The entity's own definition path takes precedence over fallbackDef; when both are
            // empty, no DEFINITION-REF is written.
            SecureExportDefinitionRef(containerNode, entity, fallbackDef, type);

            XmlElement parameterValueNode = Common.CreateXmlElement(containerNode, "PARAMETER-VALUES", null);


            if (entity.ParameterValues.Count > 0)
            {
                foreach (ParameterValue paraValue in entity.ParameterValues)
                {
                    ParameterVauleExport.ExportParameterValue(
                        paraValue, parameterValueNode, String.Empty);
                }
            }



            XmlElement referenceValueNode = Common.CreateXmlElement(containerNode, "REFERENCE-VALUES", null);
            if ((entity.ReferenceValues.Count) > 0)
            {
                foreach (NamedObjectReference ref1 in entity.ReferenceValues)
                {
                    // Reference values are written from each reference's custom string attributes
                    // as REFERENCE-VALUE elements.
                    BasicsExport.ExportUnsupportedData(ref1.CustomStringAttributes,
                        referenceValueNode, "REFERENCE-VALUE");
                }
            }

            if (entity.SubContainers.Count > 0)
            {
                foreach (EcuConfigurationContainer subContainer in entity.SubContainers)
                {
                    // Sub-containers receive an empty fallback, so one without its own definition
                    // reference gets no DEFINITION-REF.
                    ExportContainer(subContainer, containerNode, String.Empty, false,
                        DefinitionReferenceType.ContainerTarget);
                }
            }
            return containerNode;
        }

        /// <summary>
        /// entity may be null, as WriteReference passes it, and then fallbackDef alone decides. For
        /// example, a FullPath of "/AUTOSAR/Com/ComGeneral" overrides any fallback.
        /// </summary>
        internal static void SecureExportDefinitionRef(XmlElement parentNode, IDefinitionReference entity,
                                                    string fallbackDef, DefinitionReferenceType type)
        {
            string thisRef = fallbackDef;
            if (entity != null && entity.DefinitionReference != null
                && !String.IsNullOrEmpty(entity.DefinitionReference.FullPath))
            {
                thisRef = entity.DefinitionReference.FullPath;
            }
            if (!String.IsNullOrEmpty(thisRef))
            {
                WriteDefinitionRef(parentNode, thisRef, type);
            }
        }

        internal void ExportCommonPublishedInformation(CommonPublishedInformation entity,
                                            XmlElement parentNode, string parentDef)
        {
            // For a parentDef of "/AUTOSAR/Can", the container definition is
            // "/AUTOSAR/Can/CommonPublishedInformation" and each parameter path extends it, for
            // example ".../ArMajorVersion".
            string thisDef = parentDef + "/CommonPublishedInformation";

            parentNode = Common.CreateOrGetElement(parentNode, "CONTAINERS");


            XmlElement containerNode = Common.CreateXmlElement(parentNode, "CONTAINER", String.Empty);

            // The short name is fixed rather than taken from the entity.
            Common.CreateXmlElement(containerNode, "SHORT-NAME",
                                "CommonPublishedInformation");
            WriteDefinitionRef(containerNode, thisDef, DefinitionReferenceType.ContainerTarget);
            ParameterVauleExport.ExportIntegerParam(entity.ARMajorVersion, containerNode, thisDef + "/ArMajorVersion");
            ParameterVauleExport.ExportIntegerParam(entity.ARMinorVersion, containerNode, thisDef + "/ArMinorVersion");
            ParameterVauleExport.ExportIntegerParam(entity.ARPatchVersion, containerNode, thisDef + "/ArPatchVersion");
            ParameterVauleExport.ExportIntegerParam(entity.ModuleID, containerNode, thisDef + "/ModuleId");
            ParameterVauleExport.ExportIntegerParam(entity.SWMajorVersion, containerNode, thisDef + "/SwMajorVersion");
            ParameterVauleExport.ExportIntegerParam(entity.SWMinorVersion, containerNode, thisDef + "/SwMinorVersion");
            ParameterVauleExport.ExportIntegerParam(entity.SWPatchVersion, containerNode, thisDef + "/SwPatchVersion");
            ParameterVauleExport.ExportIntegerParam(entity.VendorID, containerNode, thisDef + "/VendorId");

            ParameterVauleExport.ExportStringParam(entity.VendorApiInfix,
                                containerNode, thisDef + "/VendorApiInfix");

        }

        internal void ExportPartInSwSystemReference(XmlElement parentNode,
                                                    string definitionRef,
                                                    SoftwareSystemEntityValue entity)
        {
            // Nothing is written when the value is missing or its part target cannot be resolved.
            if (entity == null || !entity.EntityPart.CheckGetTarget())
            {
                return;
            }

            // The instance reference shares the node's single REFERENCE-VALUES element with other
            // references.
            parentNode = Common.CreateOrGetElement(parentNode, "REFERENCE-VALUES");
            XmlElement valueNode = Common.CreateXmlElement(parentNode,
                                                    "INSTANCE-REFERENCE-VALUE", String.Empty);

            WriteDefinitionRef(valueNode, definitionRef, DefinitionReferenceType.InstanceReferenceTarget);
            parent.ExportContextReferenceValue(valueNode, entity, "VALUE-IREF");
        }

        /// <summary>
        /// Collects the part targets of the enclosing values, outermost first. The walk goes up
        /// ParentValue while the current value's owner is itself an EntityValue, inserting at index
        /// 0 and skipping InterfaceValues. For example, with value v in p1 and p1 in p2, and p2's
        /// owner not an EntityValue, the result holds only p1's target.
        /// </summary>
        private List<NamedEntity> GetSwSystemContextParts(EntityValue entity)
        {
            
            List<NamedEntity> result = new List<NamedEntity>();
            if (entity == null || !entity.CheckGetParentValue())
            {
                return result;
            }

            EntityValue high = entity.ParentValue;
            if (high  == null)
            {
                return result;
            }
            while ((high  != null) && (high .Owner is EntityValue))
            {
                // A parent whose part cannot be resolved discards everything collected so far and
                // yields an empty list.
                if (!high.EntityPart.CheckGetTarget())
                {
                    // Pseudo port prototype
                    // Just an exception from the rule: ignore this case

                    return new List<NamedEntity>();
                }
                if (!(high is InterfaceValue))
                {
                    result.Insert(0, high.EntityPartTarget);
                }
                high = high.ParentValue;
                
            }
            
            return result;
        }


        /// <summary>
        /// Dispatches by runtime type to the matching sub-exporter. Any other module type goes to
        /// the common exporter's generic module export, with a definition path built the same way
        /// as in ExportEcuSystem.
        /// </summary>
        internal void ExportModuleEntry(ModuleConfiguration entity)
        {
            if (entity is RteConfiguration)
            {
                rteConfiguationExport.ExportRteConfiguation(entity as RteConfiguration);
                return;
            }
            if (entity is ComConfiguration)
            {
                comConfiguartionExport.ExportComConfiguartion(entity as ComConfiguration);
                return;
            }
            if (entity is OSConfiguration)
            {
                oSConfiguartionExport.ExportOSConfiguartion(entity as OSConfiguration);
                 return;
            }
            if (entity is EcuConfigurationCommon)
            {
                ecuConfigurationCommonExport.ExportEcuConfigurtionCommon(entity as EcuConfigurationCommon);
                return;
            }

            ecuConfigurationCommonExport.ExportModuleConfiguration(
                entity, GetEcuRootPath(entity) + "/" + entity.Name);
        }

      

        /// <summary>
        /// Picks the root of a module's definition path. The first "DefinitionPackage" custom
        /// attribute wins and gets a leading "/" if it lacks one, so "Vendor" becomes "/Vendor".
        /// Otherwise the first segment of the definition reference is used, and "/AUTOSAR" is the
        /// final default.
        /// </summary>
        internal string GetEcuRootPath(ModuleConfiguration entity )
        {
            if (entity.CustomStringAttributes != null)
            {
                foreach (StringAttribute att in entity.CustomStringAttributes)
                {
                    if (att.Name == "DefinitionPackage")
                    {
                        string tmp = att.StringAttributeValue;
                        if (tmp.Length > 0 && tmp[0] == '/')
                        {
                            return tmp;
                        }
                        else
                        {
                            return '/' + tmp;
                        }
                    }
                }
            }
            if (entity.DefinitionReference != null && !String.IsNullOrEmpty((string)entity.DefinitionReference))
            {
                string str = (string)entity.DefinitionReference;
                // The search starts at index 1 to skip a leading slash. "/AUTOSAR/Com" gives 8 and
                // the result "/AUTOSAR", while "AUTOSAR/Com" gives 7, then "AUTOSAR", then
                // "/AUTOSAR". With no later slash, the whole string is kept.
                int ind = str.IndexOf("/", 1);
                if (ind > 1)
                {
                    str = str.Substring(0, ind);
                }
                if ((str.Length > 0) && (str[0] != '/'))
                {
                    return '/' + str;
                }
                else
                {
                    return str;
                }
            }
            return "/AUTOSAR";
        }

        /// <summary>
        /// Writes DEFINITION-REF with the path as text and the AUTOSAR definition kind from the
        /// type in its DEST attribute.
        /// </summary>
        internal static void WriteDefinitionRef(XmlElement parentNode,
                                string thisRef, DefinitionReferenceType type)
        {
            
            XmlElement refNode = Common.CreateXmlElement(parentNode,
                                                    "DEFINITION-REF", thisRef);

            Common.CreateAttribute(refNode, "DEST", ReferenceTypeToString(type));
        }

        /// <summary>
        /// ContainerTarget and ChoiceContainerTarget share one DEST string; a type without a case
        /// gives null.
        /// </summary>
        private static string ReferenceTypeToString(DefinitionReferenceType type)
        {
            switch (type)
            {
                case DefinitionReferenceType.ContainerTarget:
                    return "PARAM-CONF-CONTAINER-DEF";
                case DefinitionReferenceType.ModuleTarget:
                    return "MODULE-DEF";
                case DefinitionReferenceType.ChoiceContainerTarget:
                    return "PARAM-CONF-CONTAINER-DEF";
                case DefinitionReferenceType.InstanceReferenceTarget:
                    return "INSTANCE-REFERENCE-DEF";
                case DefinitionReferenceType.ChoiceReferenceTarget:
                    return "CHOICE-REFERENCE-DEF";
                case DefinitionReferenceType.ForeignReferenceTarget:
                    return "FOREIGN-REFERENCE-DEF";
                case DefinitionReferenceType.SymbolicReferenceTarget:
                    return "SYMBOLIC-NAME-REFERENCE-DEF";
                case DefinitionReferenceType.ReferenceTarget:
                    return "REFERENCE-DEF";
                case DefinitionReferenceType.BooleanParameterTarget:
                    return "BOOLEAN-PARAM-DEF";
                case DefinitionReferenceType.EnumerationParameterTarget:
                    return "ENUMERATION-PARAM-DEF";
                case DefinitionReferenceType.FloatParameterTarget:
                    return "FLOAT-PARAM-DEF";
                case DefinitionReferenceType.FunctionNameParameterTarget:
                    return "FUNCTION-NAME-DEF";
                case DefinitionReferenceType.IntegerParameterTarget:
                    return "INTEGER-PARAM-DEF";
                case DefinitionReferenceType.LinkerSymbolTarget:
                    return "LINKER-SYMBOL-DEF";
                case DefinitionReferenceType.StringParameterTarget:
                    return "STRING-PARAM-DEF";
            }
            return null;
        }
        /// <summary>
        /// Writes a REFERENCE-VALUE with a DEFINITION-REF under the node's shared REFERENCE-VALUES.
        /// An empty definitionRef writes nothing at all, and a null target leaves the element
        /// without a VALUE-REF.
        /// </summary>
        internal void WriteReference(XmlElement parentNode, string definitionRef,
                                                NamedEntity target, DefinitionReferenceType definitonRefType)
        {
            if (String.IsNullOrEmpty(definitionRef))
            {
                return;
            }
            
            parentNode = Common.CreateOrGetElement(parentNode, "REFERENCE-VALUES");
            XmlElement valueNode = Common.CreateXmlElement(parentNode, "REFERENCE-VALUE", String.Empty);
            // With no entity passed, definitionRef is always the path written.
            SecureExportDefinitionRef(valueNode, null, definitionRef, definitonRefType);

            if (target != null)
            {
                parent.ExportReference(valueNode, target, "VALUE-REF");
            }
        }

        /// <summary>
        /// Variant for a NamedObjectReference; an empty reference still gets its REFERENCE-VALUE
        /// and DEFINITION-REF but no VALUE-REF.
        /// </summary>
        internal void WriteReference(XmlElement parentNode, string definitionRef,
                                    NamedObjectReference reference, DefinitionReferenceType type)
        {
            if (String.IsNullOrEmpty(definitionRef))
            {
                return;
            }
            parentNode = Common.CreateOrGetElement(parentNode, "REFERENCE-VALUES");
            XmlElement valueNode = Common.CreateXmlElement(parentNode, "REFERENCE-VALUE", String.Empty);
            SecureExportDefinitionRef(valueNode, null, definitionRef, type);
            if (!reference.IsEmpty)
            {
                // CreateReference on the parent exporter is called before the VALUE-REF is
                // written.
                parent.CreateReference(reference, true);
                parent.ExportReference(valueNode, reference, "VALUE-REF");
            }
        }

    }
}
