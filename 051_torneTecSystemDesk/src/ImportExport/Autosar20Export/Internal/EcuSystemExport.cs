/*
 * Writes an EcuConfiguration into the XML document as an ECU-CONFIGURATION element and hands the
 * work for each module to five helper exporters. The instance builds those helpers once and passes
 * itself to each, so they reach the shared BasicsExport through Parent. ExportEcuSystem first asks
 * the parent for the package node and writes the ECU-CONFIGURATION element with its MODULE-REFS.
 * It then exports Com, Common, every module, OS and Rte, in that order. ExportContainer
 * recursively builds CONTAINER trees, and GetEcuRootPath works out the definition root path that
 * is put in front of module names.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Systems;


namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{

    /// <summary>
    /// Contains methods to export EcuSystems
    /// </summary>
    public class EcuSystemExport
    {
        /// <summary>
        /// Shared export state: the already-exported check, package nodes and reference strings all
        /// come from this object.
        /// </summary>
        private BasicsExport parent;

        private EcuConfigurationCommonExport ecuConfigurationCommonExport;
        private OSConfiguartionExport oSConfiguartionExport;
        private RteConfiguationExport rteConfiguationExport;
        private ComConfiguartionExport comConfiguartionExport;
        private ModuleConfigurationExport moduleConfigurationExport;


        /// <summary>
        /// Each helper gets this instance, so they share one parent and can reach each other
        /// through the public properties.
        /// </summary>
        internal EcuSystemExport(BasicsExport parent)
        {
            this.parent = parent;

            this.ecuConfigurationCommonExport = new EcuConfigurationCommonExport(this);
            this.oSConfiguartionExport = new OSConfiguartionExport(this);
            this.rteConfiguationExport = new RteConfiguationExport(this);
            this.comConfiguartionExport = new ComConfiguartionExport(this);
            this.moduleConfigurationExport = new ModuleConfigurationExport(this);
        }

        internal void ExportEcuSystem(EcuConfiguration ecuConfiguration)
        {
            // Nothing is written when the parent reports the configuration as already exported, or
            // when MappedRunnables is null.
            if (this.parent.CheckAlreadyExported(ecuConfiguration)
                || ecuConfiguration.MappedRunnables == null)
            {
                return;
            }

            // The module exports below run in a fixed order: Com, Common, each module, OS, Rte. A
            // module path is the root path plus "/" plus its name; for example, DefinitionPackage
            // "MyDefs" and module "CanIf" give "/MyDefs/CanIf".
            XmlElement packageNode = this.parent.CreateOrGetPackageStructure(ecuConfiguration);
            this.CreateEcuConfigurationNode(ecuConfiguration, packageNode);
            this.comConfiguartionExport.ExportComConfiguartion(ecuConfiguration.Com);
            this.ecuConfigurationCommonExport.ExportEcuConfigurtionCommon(ecuConfiguration.Common);

            foreach (var moduleConfig in ecuConfiguration.Modules)
            {
                this.moduleConfigurationExport.ExportModuleConfiguration(moduleConfig, this.GetEcuRootPath(moduleConfig) + "/" + moduleConfig.Name);
            }

            this.oSConfiguartionExport.ExportOSConfiguartion(ecuConfiguration.OS);
            this.rteConfiguationExport.ExportRteConfiguation(ecuConfiguration.Rte);
        }

        private void CreateEcuConfigurationNode(EcuConfiguration ecuConfiguration, XmlElement parentNode)
        {
            XmlElement subNode = Common.CreateXmlElement(parentNode, "ECU-CONFIGURATION", string.Empty);

            this.parent.ExportNamedEntity(ecuConfiguration, subNode);
            // If the owner is not a NamedEntity, the cast yields null and ExportEcuExtract writes
            // nothing, because null matches neither branch.
            this.ExportEcuExtract(ecuConfiguration.Owner as NamedEntity, subNode);

            // References are listed as OS, Com, Rte, Common, then each entry of Modules. Null
            // modules are skipped, so the list may be shorter.
            XmlElement moduleNode = Common.CreateXmlElement(subNode, "MODULE-REFS", string.Empty);

            if (ecuConfiguration.OS != null)
            {
                Common.CreateXmlElement(moduleNode, "MODULE-REF", this.parent.CreateModuleReference(ecuConfiguration.OS, false));
            }

            if (ecuConfiguration.Com != null)
            {
                Common.CreateXmlElement(moduleNode, "MODULE-REF", this.parent.CreateModuleReference(ecuConfiguration.Com, false));
            }
            
            if (ecuConfiguration.Rte != null)
            {
                Common.CreateXmlElement(moduleNode, "MODULE-REF", this.parent.CreateModuleReference(ecuConfiguration.Rte, false));
            }

            if (ecuConfiguration.Common != null)
            {
                Common.CreateXmlElement(moduleNode, "MODULE-REF", this.parent.CreateModuleReference(ecuConfiguration.Common, false));
            }

            foreach (var module in ecuConfiguration.Modules)
            {
                Common.CreateXmlElement(moduleNode, "MODULE-REF", this.parent.CreateModuleReference(module, false));
            }
        }
        
        /// <summary>
        /// Walks up through nested EcuConfiguration owners until it reaches an ARSystem, which gets
        /// a single ECU-EXTRACT-REF. Any other owner ends the walk silently.
        /// </summary>
        private void ExportEcuExtract(NamedEntity owner, XmlElement domElement)
        {
            if (owner is ARSystem)
            {
                Common.CreateXmlElement(domElement, "ECU-EXTRACT-REF", parent.CreateReference(owner, true));
            }
            else if (owner is EcuConfiguration)
            {
                // resolve PackageName/EcuConfiguration/Module2-3/ARSystemType -> reference is then packagename/arsystem....
                this.ExportEcuExtract(((EcuConfiguration)owner).Owner as NamedEntity, domElement);
            }
        }

        #region Properties
        public OSConfiguartionExport OSConfiguartionExport
        {
            get { return oSConfiguartionExport; }
        }
        
        public RteConfiguationExport RteConfiguationExport
        {
            get { return rteConfiguationExport; }
        }

        public ComConfiguartionExport ComConfiguartionExport
        {
            get { return comConfiguartionExport; }
        }

        public ModuleConfigurationExport ModuleConfigurationExport
        {
            get { return moduleConfigurationExport; }
        }

        internal BasicsExport Parent
        {
            get { return this.parent; }
        }
        #endregion

        #region Export Methods

        /// <summary>
        /// Exports the content of an EcuConfigurationContainer
        /// </summary>
        internal XmlElement ExportContainer(EcuConfigurationContainer entity, XmlElement parentNode, string fallbackDef)
        {
            // Without inModule the container is treated as nested and lands under SUB-CONTAINERS.
            return this.ExportContainer(entity, parentNode, fallbackDef, false);
        }

        /// <summary>
        /// Exports the content of an EcuConfigurationContainer
        /// </summary>
        internal XmlElement ExportContainer(EcuConfigurationContainer entity, XmlElement parentNode, string fallbackDef, bool inModule)
        {
            XmlElement containersNode;
            // CreateOrGetElement reuses an existing wrapper, so sibling containers share one
            // CONTAINERS or SUB-CONTAINERS element instead of each getting its own.
            if (inModule)
            {
                containersNode = Common.CreateOrGetElement(parentNode, "CONTAINERS");
            }
            else
            {
                containersNode = Common.CreateOrGetElement(parentNode, "SUB-CONTAINERS");
            }
            XmlElement subNode = Common.CreateXmlElement(containersNode, "CONTAINER", string.Empty);

            this.parent.ExportNamedEntity(entity, subNode);
            SecureExportDefinitionRef(subNode, entity, fallbackDef);

            // PARAMETER-VALUES and REFERENCE-VALUES are always written, even when empty; the Count
            // checks only skip the loops.
            XmlElement domElement = Common.CreateXmlElement(subNode, "PARAMETER-VALUES", string.Empty);

            if (entity.ParameterValues.Count > 0)
            {
                foreach (var parValue in entity.ParameterValues)
                {
                    ParameterVauleExport.ExportParameterValue(parValue, domElement, string.Empty);
                }
            }

            XmlElement referenceValueNode = Common.CreateXmlElement(subNode, "REFERENCE-VALUES", string.Empty);

            if (entity.ReferenceValues.Count > 0)
            {
                foreach (var refValue in entity.ReferenceValues)
                {
                    // Reference values are written only from their custom string attributes.
                    BasicsExport.ExportUnsupportedData(refValue.CustomStringAttributes, referenceValueNode);
                }
            }

            if (entity.SubContainers.Count > 0)
            {
                foreach (var arContainer in entity.SubContainers)
                {
                    // Nested containers get an empty fallback, so they only carry a DEFINITION-REF
                    // when they hold their own definition reference. Each one goes into this
                    // CONTAINER's SUB-CONTAINERS.
                    this.ExportContainer(arContainer, subNode, string.Empty);
                }
            }
            
            return subNode;
        }

        /// <summary>
        /// Exports the DefinitionRef if available. Use the fallbackDef if no specific definition was assigned.
        /// </summary>
        /// <param name="parentNode">The parent export node</param>
        /// <param name="entity">The entity holding the definition reference</param>
        /// <param name="fallbackDef">The definition to be used if no own was defined</param>
        internal static void SecureExportDefinitionRef(XmlElement parentNode, IDefinitionReference entity, string fallbackDef)
        {
            // The entity's own non-empty FullPath overrides the fallback. For example, fallback
            // "/autosar/Os/OsTask" with no entity reference exports "/autosar/Os/OsTask". If both
            // are empty, no DEFINITION-REF is written.
            string definitionToExport = fallbackDef;

            if (entity != null && entity.DefinitionReference != null && !string.IsNullOrEmpty(entity.DefinitionReference.FullPath))
            {
                definitionToExport = entity.DefinitionReference.FullPath;
            }

            if (!string.IsNullOrEmpty(definitionToExport))
            {
                Common.CreateXmlElement(parentNode, "DEFINITION-REF", definitionToExport);
            }
        }

        internal void ExportCommonPublishedInformation(CommonPublishedInformation entity, XmlElement parentNode, string parentDef)
        {
            // For example, parentDef "/autosar/Rte" gives
            // "/autosar/Rte/CommonPublishedInformation", and each parameter adds its own segment,
            // such as ".../ArMajorVersion".
            string defRef = parentDef + "/" + "CommonPublishedInformation";
            parentNode = Common.CreateOrGetElement(parentNode, "CONTAINERS");
            XmlElement node = Common.CreateXmlElement(parentNode, "CONTAINER", string.Empty);

            Common.CreateXmlElement(node, "SHORT-NAME", "CommonPublishedInformation");
            Common.CreateXmlElement(node, "DEFINITION-REF", defRef);

            ParameterVauleExport.ExportIntegerParam(entity.ARMajorVersion, node, defRef + "/" + "ArMajorVersion");
            ParameterVauleExport.ExportIntegerParam(entity.ARMinorVersion, node, defRef + "/" + "ArMinorVersion");
            ParameterVauleExport.ExportIntegerParam(entity.ARPatchVersion, node, defRef + "/" + "ArPatchVersion");
            ParameterVauleExport.ExportIntegerParam(entity.ModuleID, node, defRef + "/" + "ModuleId");
            ParameterVauleExport.ExportIntegerParam(entity.SWMajorVersion, node, defRef + "/" + "SwMajorVersion");
            ParameterVauleExport.ExportIntegerParam(entity.SWMinorVersion, node, defRef + "/" + "SwMinorVersion");
            ParameterVauleExport.ExportIntegerParam(entity.SWPatchVersion, node, defRef + "/" + "SwPatchVersion");
            ParameterVauleExport.ExportIntegerParam(entity.VendorID, node, defRef + "/" + "VendorId");
            ParameterVauleExport.ExportStringParam(entity.VendorApiInfix, node, defRef + "/" + "VendorApiInfix");
        }

        internal void ExportPartInSwSystemReference(XmlElement parentNode, string definitionRef, EntityValue entity)
        {
            // Nothing is written for a null value or when its part target cannot be resolved.
            if (entity == null || !entity.EntityPart.CheckGetTarget())
            {
                return;
            }

            // The INSTANCE-REFERENCE-VALUE joins any existing REFERENCE-VALUES element rather than
            // creating a second one.
            parentNode = Common.CreateOrGetElement(parentNode, "REFERENCE-VALUES");

            XmlElement subNode = Common.CreateXmlElement(parentNode, "INSTANCE-REFERENCE-VALUE", string.Empty);
            Common.CreateXmlElement(subNode, "DEFINITION-REF", definitionRef);

            // The context parts come back outermost first, which is the order
            // ExportContextReference receives them in.
            List<Entities.EntityFoundation.Core.NamedEntity> contextParts = this.GetSwSystemContextParts(entity);

            this.parent.ExportContextReference(subNode, contextParts, entity.EntityPartTarget, "VALUE-IREF");
        }

        private List<Entities.EntityFoundation.Core.NamedEntity> GetSwSystemContextParts(EntityValue entity)
        {
            List<Entities.EntityFoundation.Core.NamedEntity> contextParts = new List<Entities.EntityFoundation.Core.NamedEntity>();

            // A value without a resolvable parent has no context, so the result is an empty list.
            if (entity == null || !entity.CheckGetParentValue() || entity.ParentValue == null)
            {
                return contextParts;
            }

            // get contextparts by walking from entity upwards until we reach the SystemInterfaceValue
            for (EntityValue parentValue = entity.ParentValue; parentValue != null && parentValue.Owner is EntityValue; parentValue = parentValue.ParentValue)
            {
                // If any level fails to resolve, the whole context is dropped and an empty list is
                // returned instead of a partial path.
                if (!parentValue.EntityPart.CheckGetTarget())
                {
                    return new List<Entities.EntityFoundation.Core.NamedEntity>();
                }

                // InterfaceValue levels are left out of the context. Insert(0) keeps the outer
                // levels first: with parents P1 and P2 both owned by EntityValues, the result is
                // [P2 target, P1 target]. The top value, whose owner is not an EntityValue, stops
                // the loop and is excluded.
                if (!(parentValue is Entities.SoftwareSystems.Interface.InterfaceValue))
                {
                    contextParts.Insert(0, parentValue.EntityPartTarget);
                }
            }

            return contextParts;
        }

        #endregion
        #region Import Helper

        internal void ExportModuleEntry(ModuleConfiguration entity)
        {
            // Chooses the specialised exporter by runtime type. Any other module falls through to
            // the generic module export with a path built from GetEcuRootPath.
            if (entity is Entities.EcuConfigurations.RteConfigurations.RteConfiguration)
            {
                this.rteConfiguationExport.ExportRteConfiguation(entity as Entities.EcuConfigurations.RteConfigurations.RteConfiguration);
            }
            else if (entity is Entities.EcuConfigurations.ComConfigurations.ComConfiguration)
            {
                this.comConfiguartionExport.ExportComConfiguartion(entity as Entities.EcuConfigurations.ComConfigurations.ComConfiguration);
            }
            else if (entity is Entities.EcuConfigurations.OSConfigurations.OSConfiguration)
            {
                this.oSConfiguartionExport.ExportOSConfiguartion(entity as Entities.EcuConfigurations.OSConfigurations.OSConfiguration);
            }
            else if (entity is Entities.EcuConfigurations.EcuConfigurationCommon)
            {
                this.ecuConfigurationCommonExport.ExportEcuConfigurtionCommon(entity as Entities.EcuConfigurations.EcuConfigurationCommon);
            }
            else
            {
                this.ecuConfigurationCommonExport.ExportModuleConfiguration(entity, this.GetEcuRootPath(entity) + "/" + entity.Name);
            }
        }

        internal string GetEcuRootPath(ModuleConfiguration entity)
        {
            // The first custom attribute named DefinitionPackage wins and gets a leading slash:
            // "MyDefs" gives "/MyDefs", and "/MyDefs" stays as it is. An empty value gives "/".
            if (entity.CustomStringAttributes != null)
            {
                // check if there is a package defintion
                foreach (Entities.EntityFoundation.CustomAttributes.StringAttribute item in entity.CustomStringAttributes)
                {
                    if (item.Name == "DefinitionPackage")
                    {
                        string ret = item.StringAttributeValue;

                        if (ret.Length > 0 && ret[0] == '/')
                        {
                            return ret;
                        }
                        else
                        {
                            return '/' + ret;
                        }
                    }
                }
            }

            // if there is only the definitionref generate path
            if (entity.DefinitionReference != null && !string.IsNullOrEmpty((string)entity.DefinitionReference))
            {
                string ret = (string)entity.DefinitionReference;
                
                // Searching from index 1 finds the second slash, so only the first path segment is
                // kept. For example, "/AUTOSAR/Os" gives "/AUTOSAR", and "Vendor/Os" gives
                // "Vendor", which becomes "/Vendor". "/Os" has no later slash and stays whole.
                int pathEnd = ret.IndexOf("/", 1);
                if (pathEnd > 1)
                {
                    ret = ret.Substring(0, pathEnd);
                }

                if (ret.Length > 0 && ret[0] != '/')
                {
                    return '/' + ret;
                }
                else
                {
                    return ret;
                }
            }

            // Used when there is neither a DefinitionPackage attribute nor a definition reference.
            return "/autosar";
        }
        #endregion
    }
}
