namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("")]
    [ShortName("SpiDevGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/SpiDev/SpiDevGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Casually)]
    [Category("SpiDevGeneral")]
    [Description("")]
    public class SpiDevGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISpiDevGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiDevModuleName;

        public SpiDevGeneral() : 
                base()
        {
            this._init();
        }

        public SpiDevGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        ///<summary>
        ///This parameter is the symbolic name to identify the Spi Device.
        ///</summary>
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [DefaultValue("")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName")]
        [ParameterType(EnumParameterType.String)]
        [SymbolicNameValue(true)]
        [PropertyType(EnumPropertyType.Attribute)]
        [Category("SpiDevGeneral")]
        [Description("This parameter is the symbolic name to identify the Spi Device.")]
        public string SpiDevModuleName
        {
            get
            {
                return _SpiDevModuleName.GetValue();
            }
            set
            {
                _SpiDevModuleName.SetValue(value);
            }
        }

        private void _init()
        {
            _SpiDevModuleName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, @"SpiDevModuleName");
        }

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
		new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
		{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevModuleName", EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName" })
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
