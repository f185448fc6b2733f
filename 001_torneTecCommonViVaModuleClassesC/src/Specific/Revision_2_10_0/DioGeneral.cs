namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioGeneral")]
    [Description("General DIO module configuration parameters.")]
    [UUIDAttribute("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
    [ShortNameAttribute("DioGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.EcucParamConfContainerDef)]
    public class DioGeneral: ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDioGeneral
    {
        
        #region c'tors

        public DioGeneral()
        {
            _init();
        }
        
        public DioGeneral(IContainerHome parent, string name):base(parent, name)
        {
            _init();
        }

        #endregion c'tors

        #region Containers
        
        #endregion Containers

        #region Parameters
		private Parameter<bool> _DioDevErrorDetect;
		
        [Category("DioGeneral")]
        [Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool DioDevErrorDetect
        {
            get
            {
				return _DioDevErrorDetect.GetValue();
            }
            set
            {
				_DioDevErrorDetect.SetValue(value);
            }
        }
	private Parameter<bool> _DioFlipChannelApi;
		
        [Category("DioGeneral")]
        [Description("Adds / removes the service Dio_FlipChannel() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool DioFlipChannelApi
        {
            get
            {
				return _DioFlipChannelApi.GetValue();
            }
            set
            {
				_DioFlipChannelApi.SetValue(value);
            }
        }
	private Parameter<bool> _DioVersionInfoApi;
		
        [Category("DioGeneral")]
        [Description("Adds / removes the service Dio_ GetVersionInfo() from the code.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool DioVersionInfoApi
        {
            get
            {
				return _DioVersionInfoApi.GetValue();
            }
            set
            {
				_DioVersionInfoApi.SetValue(value);
            }
        }
        #endregion Parameters

        private void _init()
        {
			_DioDevErrorDetect = new Parameter<bool>(this, "DioDevErrorDetect");
			_DioFlipChannelApi = new Parameter<bool>(this, "DioFlipChannelApi");
			_DioVersionInfoApi = new Parameter<bool>(this, "DioVersionInfoApi");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DioDevErrorDetect", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect"}),
			new ContainerPropertyInformation("DioFlipChannelApi", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi"}),
			new ContainerPropertyInformation("DioVersionInfoApi", EnumPropertyType.Standard, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi"}) 
        };


        #region IModuleContainer explicit implementation

        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return DefinitionReference; }
        }
        
        string IModuleContainer.Description
        {
            get { return Description; }
            set { Description = value; }
        }
        #endregion IModuleContainer explicit implementation

    }
}
