using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	#region LinIfGeneral
	/// <summary>
	/// Container class for container 'LinIfGeneral'  
  	///	This container contains the general parameters of LIN Interface module.
	/// 
	/// Multiplicity: 1..1
	/// </summary>
	[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral")]
	[UUIDAttribute("DSECUC:9dee1467-2ab2-47be-93ce-91ba0d4b1253")]
	[ShortName("LinIfGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[Browsable(false)]
	[System.ComponentModel.Category("LinIfGeneral")]
	[DescriptionAttribute("This container contains the general parameters of LIN Interface module.")]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[ContainerType(EnumContainerType.Module)]
	public class LinIfGeneral : ContainerBase, ILinIfGeneral
	{
		public LinIfGeneral() : base()
		{
            _init();
		}
		public LinIfGeneral(IContainerHome parent, string name) : base(parent, name)
		{
            _init();
        }

        #region LinIfBusMirroringSupported
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfBusMirroringSupported = null;
        /// <summary>
		/// Parameter LinIfBusMirroringSupported
		/// 
		/// 	This parameter specifies if Bus Mirroring is enabled in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the Bus Mirroring is not used. If this parameter is 'true' then Bus Mirroring is enabled, otherwise Bus Mirroring is disabled.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfBusMirroringSupported")]
		[ParameterType(EnumParameterType.parameter)]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.parameter)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.DefaultValue(@"false")]
        [System.ComponentModel.Description("States if Bus Mirroring is enabled in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the Bus Mirroring is not used.")]
        public bool LinIfBusMirroringSupported
		{
			get
			{
                 return _LinIfBusMirroringSupported.GetValue();
			}
			set
			{
                 _LinIfBusMirroringSupported.SetValue(value);
			}
		}
		#endregion //LinIfBusMirroringSupported

        #region LinIfDevErrorDetect
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfDevErrorDetect = null;
        /// <summary>
		/// Parameter LinIfDevErrorDetect
		/// 
		/// 	Switches the development error detection and notification on or off.  If this parameter is 'true', development checks are performed. In this case the callout Det_ReportError() will be called and an error notification will be reported to it. Otherwise development checks are disabled.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect")]
		[ParameterType(EnumParameterType.parameter)]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.parameter)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.DefaultValue(@"false")]
        [System.ComponentModel.Description("Switches the development error detection and notification on or off.")]
        public bool LinIfDevErrorDetect
		{
			get
			{
                 return _LinIfDevErrorDetect.GetValue();
			}
			set
			{
                 _LinIfDevErrorDetect.SetValue(value);
			}
		}
		#endregion //LinIfDevErrorDetect

        #region LinIfMultipleDriversSupported
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfMultipleDriversSupported = null;
        /// <summary>
		/// Parameter LinIfMultipleDriversSupported
		/// 
		/// 	This parameter specifies if multiple drivers are supported by the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple drivers are not used. If this parameter is 'true' then multiple drivers are supported, otherwise multiple drivers are not supported.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported")]
		[ParameterType(EnumParameterType.parameter)]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.parameter)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.DefaultValue(@"")]
        [System.ComponentModel.Description("States if multiple drivers are supported by the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple drivers are not used.")]
        public bool LinIfMultipleDriversSupported
		{
			get
			{
                 return _LinIfMultipleDriversSupported.GetValue();
			}
			set
			{
                 _LinIfMultipleDriversSupported.SetValue(value);
			}
		}
		#endregion //LinIfMultipleDriversSupported

        #region LinIfMultipleTrcvDriverSupported
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfMultipleTrcvDriverSupported = null;
        /// <summary>
		/// Parameter LinIfMultipleTrcvDriverSupported
		/// 
		/// 	This parameter specifies if multiple transceiver drivers are supported by the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple transceiver drivers are not used. If this parameter is 'true' then multiple transceiver drivers are supported, otherwise multiple transceiver drivers are not supported.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleTrcvDriverSupported")]
		[ParameterType(EnumParameterType.parameter)]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.parameter)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.DefaultValue(@"")]
        [System.ComponentModel.Description("States if multiple transceiver drivers are supported by the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple transceiver drivers are not used.")]
        public bool LinIfMultipleTrcvDriverSupported
		{
			get
			{
                 return _LinIfMultipleTrcvDriverSupported.GetValue();
			}
			set
			{
                 _LinIfMultipleTrcvDriverSupported.SetValue(value);
			}
		}
		#endregion //LinIfMultipleTrcvDriverSupported

        #region LinIfNcOptionalRequestSupported
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfNcOptionalRequestSupported = null;
        /// <summary>
		/// Parameter LinIfNcOptionalRequestSupported
		/// 
		/// 	This parameter specifies if the node configuration commands Assign NAD and Conditional Change NAD are supported.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported")]
		[ParameterType(EnumParameterType.parameter)]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.parameter)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.DefaultValue(@"")]
        [System.ComponentModel.Description("States if the node configuration commands Assign NAD and Conditional Change NAD are supported.")]
        public bool LinIfNcOptionalRequestSupported
		{
			get
			{
                 return _LinIfNcOptionalRequestSupported.GetValue();
			}
			set
			{
                 _LinIfNcOptionalRequestSupported.SetValue(value);
			}
		}
		#endregion //LinIfNcOptionalRequestSupported

        #region LinIfPublicCddHeaderFile
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _LinIfPublicCddHeaderFile = null;
        /// <summary>
		/// Parameter LinIfPublicCddHeaderFile
		/// 
		/// 	Defines header files for callback functions which shall be included in case of CDDs. Range of characters is 1.. 32.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfPublicCddHeaderFile")]
		[ParameterType(EnumParameterType.parameter_string)]
		[Origin("AUTOSAR_ECUC")]
        [DisplayName("LinIfPublicCddHeaderFile [0...inf]")]
		[PropertyType(EnumPropertyType.parameter)]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[SymbolicNameValue(false)]
		[System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DefaultValue(@"")]
        [System.ComponentModel.Description("Defines header files for callback functions which shall be included in case of CDDs. Range of characters is 1.. 32.")]
        public IParameters<string> LinIfPublicCddHeaderFile
		{
			get
			{
                 return _LinIfPublicCddHeaderFile;
			}
		}
		#endregion //LinIfPublicCddHeaderFile

        #region LinIfResponseErrorSignalChangedCallout
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfResponseErrorSignalChangedCallout = null;
        /// <summary>
		/// Parameter LinIfResponseErrorSignalChangedCallout
		/// 
		/// 	This parameter contains the name of the callout function that is called after a response error signal change.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfResponseErrorSignalChangedCallout")]
		[ParameterType(EnumParameterType.parameter_symbolic_name)]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.parameter)]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.DefaultValue(@"")]
        [System.ComponentModel.Description("This parameter contains the name of the callout function that is called after a response error signal change.")]
        public string LinIfResponseErrorSignalChangedCallout
		{
			get
			{
                 return _LinIfResponseErrorSignalChangedCallout.GetValue();
			}
			set
			{
                 _LinIfResponseErrorSignalChangedCallout.SetValue(value);
			}
		}
		#endregion //LinIfResponseErrorSignalChangedCallout

        #region LinIfSaveConfigurationCallout
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfSaveConfigurationCallout = null;
        /// <summary>
		/// Parameter LinIfSaveConfigurationCallout
		/// 
		/// 	This parameter contains the name of the callout function that is called when a save configuration node configuration command is processed by this slave node. The service is only supported when this parameter is configured.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfSaveConfigurationCallout")]
		[ParameterType(EnumParameterType.parameter_symbolic_name)]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.parameter)]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.DefaultValue(@"")]
        [System.ComponentModel.Description("This parameter contains the name of the callout function that is called when a save configuration node configuration command is processed by this slave node. The service is only supported when this parameter is configured.")]
        public string LinIfSaveConfigurationCallout
		{
			get
			{
                 return _LinIfSaveConfigurationCallout.GetValue();
			}
			set
			{
                 _LinIfSaveConfigurationCallout.SetValue(value);
			}
		}
		#endregion //LinIfSaveConfigurationCallout

        #region LinIfTpSupported
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfTpSupported = null;
        /// <summary>
		/// Parameter LinIfTpSupported
		/// 
		/// 	This parameter specifies if the TP is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the TP is not used. If this parameter is 'true' then TP is supported, otherwise TP is not supported.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported")]
		[ParameterType(EnumParameterType.parameter)]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.parameter)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.DefaultValue(@"")]
        [System.ComponentModel.Description("States if the TP is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the TP is not used.")]
        public bool LinIfTpSupported
		{
			get
			{
                 return _LinIfTpSupported.GetValue();
			}
			set
			{
                 _LinIfTpSupported.SetValue(value);
			}
		}
		#endregion //LinIfTpSupported

        #region LinIfTrcvDriverSupported
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfTrcvDriverSupported = null;
        /// <summary>
		/// Parameter LinIfTrcvDriverSupported
		/// 
		/// 	This parameter specifies if transceiver driver support is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if transceiver drivers are not used. If this parameter is 'true' then transceiver drivers are supported, otherwise transceiver drivers are not supported.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfTrcvDriverSupported")]
		[ParameterType(EnumParameterType.parameter)]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.parameter)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.DefaultValue(@"")]
        [System.ComponentModel.Description("States if transceiver driver support is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if transceiver drivers are not used.")]
        public bool LinIfTrcvDriverSupported
		{
			get
			{
                 return _LinIfTrcvDriverSupported.GetValue();
			}
			set
			{
                 _LinIfTrcvDriverSupported.SetValue(value);
			}
		}
		#endregion //LinIfTrcvDriverSupported

        #region LinIfVersionInfoApi
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _LinIfVersionInfoApi = null;
        /// <summary>
		/// Parameter LinIfVersionInfoApi
		/// 
		/// 	Switches the LinIf_GetVersionInfo function ON or OFF. Default value 'false' leads to disable the LinIf_GetVersionInfo function <p>If this parameter is 'true', the function will be enabled <p>If this parameter is 'false', the function will be disabled.
		/// </summary>
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi")]
		[ParameterType(EnumParameterType.parameter)]
		[Origin("AUTOSAR_ECUC")]
		[PropertyType(EnumPropertyType.parameter)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.DefaultValue(@"false")]
        [System.ComponentModel.Description("Switches the LinIf_GetVersionInfo function ON or OFF.")]
        public bool LinIfVersionInfoApi
		{
			get
			{
                 return _LinIfVersionInfoApi.GetValue();
			}
			set
			{
                 _LinIfVersionInfoApi.SetValue(value);
			}
		}
        #endregion //LinIfVersionInfoApi

        #region init_Initialisation
        private void _init()
        {
            #region LinIfBusMirroringSupported
            _LinIfBusMirroringSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfBusMirroringSupported");
            _LinIfBusMirroringSupported.SetValue(false);
			#endregion //LinIfBusMirroringSupported
			#region LinIfDevErrorDetect
            _LinIfDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfDevErrorDetect");
            _LinIfDevErrorDetect.SetValue(false);
			#endregion //LinIfDevErrorDetect
			#region LinIfMultipleDriversSupported
            _LinIfMultipleDriversSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfMultipleDriversSupported");
			#endregion //LinIfMultipleDriversSupported
			#region LinIfMultipleTrcvDriverSupported
            _LinIfMultipleTrcvDriverSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfMultipleTrcvDriverSupported");
			#endregion //LinIfMultipleTrcvDriverSupported
			#region LinIfNcOptionalRequestSupported
            _LinIfNcOptionalRequestSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfNcOptionalRequestSupported");
			#endregion //LinIfNcOptionalRequestSupported
			#region LinIfPublicCddHeaderFile
            _LinIfPublicCddHeaderFile = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "LinIfPublicCddHeaderFile", false);
			#endregion //LinIfPublicCddHeaderFile
			#region LinIfResponseErrorSignalChangedCallout
            _LinIfResponseErrorSignalChangedCallout = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfResponseErrorSignalChangedCallout");
			#endregion //LinIfResponseErrorSignalChangedCallout
			#region LinIfSaveConfigurationCallout
            _LinIfSaveConfigurationCallout = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfSaveConfigurationCallout");
			#endregion //LinIfSaveConfigurationCallout
			#region LinIfTpSupported
            _LinIfTpSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfTpSupported");
			#endregion //LinIfTpSupported
			#region LinIfTrcvDriverSupported
            _LinIfTrcvDriverSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfTrcvDriverSupported");
			#endregion //LinIfTrcvDriverSupported
			#region LinIfVersionInfoApi
            _LinIfVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "LinIfVersionInfoApi");
            _LinIfVersionInfoApi.SetValue(false);
			#endregion //LinIfVersionInfoApi
		}
        #endregion //init_Initialisation
        #region GetPropertyInformation
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfBusMirroringSupported", EnumPropertyType.parameter, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfBusMirroringSupported"}),
            new ContainerPropertyInformation("LinIfDevErrorDetect", EnumPropertyType.parameter, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect"}),
            new ContainerPropertyInformation("LinIfMultipleDriversSupported", EnumPropertyType.parameter, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported"}),
            new ContainerPropertyInformation("LinIfMultipleTrcvDriverSupported", EnumPropertyType.parameter, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleTrcvDriverSupported"}),
            new ContainerPropertyInformation("LinIfNcOptionalRequestSupported", EnumPropertyType.parameter, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported"}),
            new ContainerPropertyInformation("LinIfPublicCddHeaderFile", EnumPropertyType.parameter, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfPublicCddHeaderFile"}),
            new ContainerPropertyInformation("LinIfResponseErrorSignalChangedCallout", EnumPropertyType.parameter, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfResponseErrorSignalChangedCallout"}),
            new ContainerPropertyInformation("LinIfSaveConfigurationCallout", EnumPropertyType.parameter, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfSaveConfigurationCallout"}),
            new ContainerPropertyInformation("LinIfTpSupported", EnumPropertyType.parameter, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported"}),
            new ContainerPropertyInformation("LinIfTrcvDriverSupported", EnumPropertyType.parameter, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfTrcvDriverSupported"}),
            new ContainerPropertyInformation("LinIfVersionInfoApi", EnumPropertyType.parameter, new string[]{@"/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi"})
        };
        #endregion //GetPropertyInformation

		#region Explicit interface implementation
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
			get { return base.DefinitionReference; }
		}
		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion //Explicit interface implementation
	}
	#endregion //LinIfGeneral
}
