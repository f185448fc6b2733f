/*
 * Represents the configuration of the Fls flash driver module as a Module with three fixed child
 * containers: a runtime configuration set, general settings and published information. The
 * constructor fills in the schema namespaces, the definition references and the parameter
 * definition version. It then creates one Container wrapper per child, with the module as owner.
 * Read-only properties expose each child through its interface type, and a static table lists the
 * three children for GetPropertyInformation.
 */
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// The attributes give the module a lower multiplicity of 0 and list both post-build and
    /// pre-compile as supported configuration variants.
    /// </summary>
    [Category("Fls"), Description("Configuration of the Fls (internal or external flash driver) module."), System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUID("DSECUC:81dd82d0-d17c-4a67-941f-ec20491b3b6e"), ShortName("Fls"), LowerMultiplicity("0"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Fls"), SupportedConfigVariant("VARIANT-POST-BUILD"), SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Fls : Module, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IFls
    {
#region Container definition
        /// <summary>
        /// Wrappers for the three child containers; each is created once in the constructor and
        /// never reassigned in this class.
        /// </summary>
        private Container<FlsConfigSet> _FlsConfigSet;
        private Container<FlsGeneral> _FlsGeneral;
        private Container<FlsPublishedInformation> _FlsPublishedInformation;
#endregion

#region Constructor
        public Fls(ModuleManager moduleManager)
            : base(moduleManager)
        {
            // These are the AUTOSAR 4.0 schema namespace and the standard XML Schema instance
            // namespace.
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            // The refined definition points at the AUTOSAR standard Fls definition.
            // DefinitionReference is this module's own path, which the container DefinitionRef
            // attributes below extend.
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Fls";
            DefinitionReference = "/torneTec_Sim/Fls";
            // The parameter definition version matches the Revision_3_2_0 namespace of this class.
            parameterDefinitionVersion = "3.2.0";
            // Each wrapper gets this module as owner, and the properties below return its Item.
            _FlsConfigSet = new Container<FlsConfigSet>(this);
            _FlsGeneral = new Container<FlsGeneral>(this);
            _FlsPublishedInformation = new Container<FlsPublishedInformation>(this);
        }
#endregion

#region Properties
        /// <summary>
        /// Reports IFls, the same interface named in the class declaration.
        /// </summary>
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IFls);
            }
        }
#endregion

#region Containers
        /// <summary>
        /// There is no setter, so callers reach the child container through its interface but
        /// cannot replace it through this property. The attributes mark it fixed and 1..1, and the
        /// other two container properties follow the same pattern.
        /// </summary>
        [Category("FlsConfigSet"), Description("Container for runtime configuration parameters of the flash driver."), UUID("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d"), ShortName("FlsConfigSet"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet"), PropertyType(EnumPropertyType.FIXED_VALUE), System.ComponentModel.BrowsableAttribute(false)]
        public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IFlsConfigSet FlsConfigSet
        {
            get
            {
                return _FlsConfigSet.Item;
            }
        }
        
        [Category("FlsGeneral"), Description("Container for general parameters of the flash driver. These parameters are always pre-compile."), UUID("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59"), ShortName("FlsGeneral"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Fls/FlsGeneral"), PropertyType(EnumPropertyType.FIXED_VALUE), System.ComponentModel.BrowsableAttribute(false)]
        public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IFlsGeneral FlsGeneral
        {
            get
            {
                return _FlsGeneral.Item;
            }
        }
        
        [Category("FlsPublishedInformation"), Description("Additional published parameters not covered by CommonPublishedInformation container."), UUID("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3"), ShortName("FlsPublishedInformation"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation"), PropertyType(EnumPropertyType.FIXED_VALUE), System.ComponentModel.BrowsableAttribute(false)]
        public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IFlsPublishedInformation FlsPublishedInformation
        {
            get
            {
                return _FlsPublishedInformation.Item;
            }
        }
#endregion

#region Internals
        /// <summary>
        /// A shared static table with one FIXED_VALUE entry per child container, each with its
        /// single definition path under the module path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("FlsConfigSet", EnumPropertyType.FIXED_VALUE, new string[] { "/torneTec_Sim/Fls/FlsConfigSet" }),
      new ContainerPropertyInformation("FlsGeneral", EnumPropertyType.FIXED_VALUE, new string[] { "/torneTec_Sim/Fls/FlsGeneral" }),
      new ContainerPropertyInformation("FlsPublishedInformation", EnumPropertyType.FIXED_VALUE, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation" })
   };

        /// <summary>
        /// Returns the shared array directly, so all Fls instances report the same three entries.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
#endregion
    }
}
