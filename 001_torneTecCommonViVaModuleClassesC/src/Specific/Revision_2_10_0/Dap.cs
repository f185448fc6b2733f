namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Dap")]
    [DescriptionAttribute(@"The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model.")]
    [UUIDAttribute("DSECUC:c39c2653-4475-419f-9a1f-46c26d6b21fe")]
    [ShortNameAttribute("Dap")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Dap : Module, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDap, IModule, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDap_DapContext

    {
        
        
        
        private Containers<DapContext, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDapContext> _DapContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="Dap"/> class.
        /// </summary>
        /// <param name="moduleManager">The module manager.</param>
        public Dap(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Dap";
            this.parameterDefinitionVersion = "2.10.0";
            this._DapContext = new Containers<DapContext, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDapContext>(this, false);
        }

        /// <summary>
        /// Gets the implemented interface type.
        /// </summary>
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDap);
            }
        }
        
        /// <summary>
        /// Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints
        /// </summary>
        [CategoryAttribute("DapContext")]
        [DescriptionAttribute("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
        [UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
        [ShortNameAttribute("DapContext")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerProperty)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDapContext> DapContext
        {
            get
            {
                return _DapContext;
            }
        }

        /// <summary>
        /// Gets the Property Information
        /// </summary>
        /// <returns>A list of <see cref="ContainerPropertyInformation"/></returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// The property information.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("DapContext", EnumPropertyType.ContainerProperty, new String[] { "/torneTec_Sim/Dap/DapContext" })
        };
    }
}
