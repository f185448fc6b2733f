namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    ///<summary>
    ///Optional device configuration.
    ///</summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("")]
    [ShortName("SpiDevConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/SpiDev/SpiDevConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Casually)]
    [Category("SpiDevConfig")]
    [Description("Optional device configuration.")]
    public class SpiDevConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISpiDevConfig, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiDevConfigId;

        public SpiDevConfig() : 
                base()
        {
            this._init();
        }

        public SpiDevConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        ///<summary>
        ///SPI device configuration ID.
        ///</summary>
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [DefaultValue("")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [ParameterType(EnumParameterType.Integer)]
        [SymbolicNameValue(true)]
        [PropertyType(EnumPropertyType.Attribute)]
        [Category("SpiDevConfig")]
        [Description("SPI device configuration ID.")]
        public long SpiDevConfigId
        {
            get
            {
                return _SpiDevConfigId.GetValue();
            }
            set
            {
                _SpiDevConfigId.SetValue(value);
            }
        }

        private void _init()
        {
            _SpiDevConfigId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, @"SpiDevConfigId");
        }

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
		new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
		{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevConfigId", EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId" })
		};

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
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }

    }
}
