namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    /// <summary>
	/// General DIO module configuration parameters.
	/// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioGeneral")]
    [Description("General DIO module configuration parameters.")]
    [UUID("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
    [ShortName("DioGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Dio/DioGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.DefinitionBase)]
    public class DioGeneral : ContainerBase, IDioGeneral
    {
        private Parameter<bool> _DioDevErrorDetect;
        private Parameter<bool> _DioFlipChannelApi;
        private Parameter<bool> _DioVersionInfoApi;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public DioGeneral()
            : base()
        {
            _init();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public DioGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
		/// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
		/// </summary>	
        [Category("DioGeneral")]
        [Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Defined)]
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

        /// <summary>
		/// Adds / removes the service Dio_FlipChannel() from the code.
		/// </summary>	
        [Category("DioGeneral")]
        [Description("Adds / removes the service Dio_FlipChannel() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Defined)]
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

        /// <summary>
		/// Adds / removes the service Dio_ GetVersionInfo() from the code.
		/// </summary>	
        [Category("DioGeneral")]
        [Description("Adds / removes the service Dio_ GetVersionInfo() from the code.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Defined)]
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


        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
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
                new ContainerPropertyInformation("DioDevErrorDetect", EnumPropertyType.Defined, new string[] { "/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect" }),
                new ContainerPropertyInformation("DioFlipChannelApi", EnumPropertyType.Defined, new string[] { "/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi" }),
                new ContainerPropertyInformation("DioVersionInfoApi", EnumPropertyType.Defined, new string[] { "/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi" })};
        
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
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
