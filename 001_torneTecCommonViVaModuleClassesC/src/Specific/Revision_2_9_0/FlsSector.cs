namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    using torneTec.CmnEcuConfigBaseServices;


    /// <summary>
    /// Configuration description of a flashable sector.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("FlsSector")]
    [System.ComponentModel.Description("Configuration description of a flashable sector")]
    [UUIDAttribute("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
    [ShortNameAttribute("FlsSector")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.ecuc)]
    public class FlsSector : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IFlsSector
    {
        /// <summary>
        /// Constructor to create a new instance.
        /// </summary>
        public FlsSector()
        {
            _init();
        }
        /// <summary>
        /// Constructor to create a new instance with given parent and name.
        /// </summary>
        public FlsSector(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }


        /// <summary>
        /// Number of continuous sectors with identical values for FlsSectorSize and 
        /// FlsSectorStartaddress defined within one physical sector.
        /// </summary>
        [System.ComponentModel.Category("FlsSector")]
        [System.ComponentModel.Description("Number of continuous sectors with identical values for FlsSectorSize and")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.integer)]
        [PropertyType(EnumPropertyType.constant)]
        public long FlsNumberOfSectors { 
            get { return _FlsNumberOfSectors.GetValue(); }
            set { _FlsNumberOfSectors.SetValue(value);}
        }
        torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsNumberOfSectors;


        /// <summary>
        /// Size of one page of this sector.
        /// </summary>
        [System.ComponentModel.Category("FlsSector")]
        [System.ComponentModel.Description("Size of one page of this sector.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.integer)]
        [PropertyType(EnumPropertyType.constant)]
        public long FlsPageSize { 
            get { return _FlsPageSize.GetValue(); }
            set { _FlsPageSize.SetValue(value);}
        }
        torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsPageSize;


        /// <summary>
        /// Size of this sector.
        /// </summary>
        [System.ComponentModel.Category("FlsSector")]
        [System.ComponentModel.Description("Size of this sector.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.integer)]
        [PropertyType(EnumPropertyType.constant)]
        public long FlsSectorSize { 
            get { return _FlsSectorSize.GetValue(); }
            set { _FlsSectorSize.SetValue(value);}
        }
        torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsSectorSize;


        /// <summary>
        /// Start address of this sector.
        /// </summary>
        [System.ComponentModel.Category("FlsSector")]
        [System.ComponentModel.Description("Start address of this sector.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.integer)]
        [PropertyType(EnumPropertyType.constant)]
        public long FlsSectorStartaddress { 
            get { return _FlsSectorStartaddress.GetValue(); }
            set { _FlsSectorStartaddress.SetValue(value);}
        }
        torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsSectorStartaddress;
        void _init()
        {
            _FlsNumberOfSectors = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsNumberOfSectors");
            _FlsPageSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsPageSize");
            _FlsSectorSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsSectorSize");
            _FlsSectorStartaddress = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsSectorStartaddress");
        }

        #region IPropertyInformation implementation
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new[]
        {
            new ContainerPropertyInformation("FlsNumberOfSectors", EnumPropertyType.constant, new[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors" }),
            new ContainerPropertyInformation("FlsPageSize", EnumPropertyType.constant, new[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize" }),
            new ContainerPropertyInformation("FlsSectorSize", EnumPropertyType.constant, new[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize" }),
            new ContainerPropertyInformation("FlsSectorStartaddress", EnumPropertyType.constant, new[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress" }),
        };
        #endregion

        #region Wrapping explicit interface implementations
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
