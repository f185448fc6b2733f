namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"Eth")]
    [Description(@"Configuration of the Eth (Ethernet Driver) module.")]
    [UUID(@"DSECUC:524cd497-75bb-41ac-a9ad-88fb3011c2fe")]
    [ShortName(@"Eth")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Eth")]
    [SupportedConfigVariant(@"VARIANT-LINK-TIME")]
    [SupportedConfigVariant(@"VARIANT-POST-BUILD")]
    [SupportedConfigVariant(@"VARIANT-PRE-COMPILE")]
    public class Eth : 
        torneTec.CmnEcuConfigBaseServices.Module,
        IEth,
        IEth_EthConfigSet,
        IEth_EthGeneral
    {
        
        private Container<EthConfigSet> _EthConfigSet;
        
        private Container<EthGeneral> _EthGeneral;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Eth"/> class.
        /// </summary>
        /// <param name="moduleManager">The module manager object.</param>
        public Eth(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            base.NamespaceURI = @"http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Eth";
            base.DefinitionReference = @"/torneTec_Sim/Eth";
            this.parameterDefinitionVersion = @"3.3.0";
            _EthConfigSet = new Container<EthConfigSet>(this);
            _EthGeneral = new Container<EthGeneral>(this);
        }
        
        /// <summary>
        ///  Gets the type of the module interface.
        /// </summary>
        /// <value>The implemented module interface type</value>
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IEth);
            }
        }
        
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.
        /// </summary>
        [Category(@"EthConfigSet")]
        [Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
        [UUID(@"DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
        [ShortName(@"EthConfigSet")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet")]
        [System.ComponentModel.Browsable(false)]
        [PropertyType(EnumPropertyType.EcucParamConfContainerDef)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthConfigSet EthConfigSet
        {
            get
            {
                return this._EthConfigSet.Item;
            }
        }
        
        /// <summary>
        /// General configuration of Ethernet Driver module
        /// </summary>
        [Category(@"EthGeneral")]
        [Description(@"General configuration of Ethernet Driver module")]
        [UUID(@"DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
        [ShortName(@"EthGeneral")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthGeneral")]
        [System.ComponentModel.Browsable(false)]
        [PropertyType(EnumPropertyType.EcucParamConfContainerDef)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthGeneral EthGeneral
        {
            get
            {
                return this._EthGeneral.Item;
            }
        }

        /// <summary>
        /// Gets all property information objects of this instance.
        /// </summary>
        /// <returns>Returns the properties of this instance.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EthConfigSet", EnumPropertyType.EcucParamConfContainerDef, new string[] { @"/torneTec_Sim/Eth/EthConfigSet" } ),
                new ContainerPropertyInformation("EthGeneral", EnumPropertyType.EcucParamConfContainerDef, new string[] { @"/torneTec_Sim/Eth/EthGeneral" } )
            };
    }
}
