//--------------------------------------------------------------
// Auto-generated with torneTec.CmnEcuConfigBaseServices 25.2.0.523
// DON'T TOUCH!!! This file will be overwritten during codegeneration.
//--------------------------------------------------------------
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	#region class definition

	
	/// <summary>
	/// This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("IcuSignalMeasurement")]
	[Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
	[UUIDAttribute("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
	[ShortNameAttribute("IcuSignalMeasurement")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Node)]
	public class IcuSignalMeasurement : torneTec.CmnEcuConfigBaseServices.ContainerBase, IIcuSignalMeasurement, torneTec.CmnEcuConfigBaseServices.IModuleContainer
	{
		#region private fields
		private torneTec.CmnEcuConfigBaseServices.Parameter<EnumIcuSignalMeasurementProperty> _IcuSignalMeasurementProperty;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _IcuDutyCycleDapSignalRef;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _IcuPeriodDapSignalRef;
		#endregion

		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="IcuSignalMeasurement"/> class. 
		/// </summary>
		public IcuSignalMeasurement() 
		{
			_init();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IcuSignalMeasurement"/> class.
		/// </summary>
		/// <param name="parent">Parent container of this container.</param>
		/// <param name="name">Name of this container.</param>
		public IcuSignalMeasurement(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
			: base(parent, name) 
		{
			_init();
		}
		
		#endregion

		#region public properties
		
		/// <summary>
        /// Configures the property that could be measured in case the mode is IcuSignalMeasurement.
        /// </summary>
        [Category("IcuSignalMeasurement")]
        [Description("Configures the property that could be measured in case the mode is IcuSignalMeasurement.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.FIXED)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumIcuSignalMeasurementProperty IcuSignalMeasurementProperty
		{
			get { return _IcuSignalMeasurementProperty.GetValue(); }
			set { _IcuSignalMeasurementProperty.SetValue(value);}
		}

		
		/// <summary>
        /// Reference to the Dap signal for the creation of the VPU ports of the V-ECU  
        /// </summary>
        [Category("IcuSignalMeasurement")]
        [Description("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
		[DefaultValue("")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
		[DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal","ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string IcuDutyCycleDapSignalRef
		{
			get { return _IcuDutyCycleDapSignalRef.GetValue(); }
			set { _IcuDutyCycleDapSignalRef.SetValue(value);}
		}

		
		/// <summary>
        /// Reference to the Dap signal for the creation of the VPU ports of the V-ECU  
        /// </summary>
        [Category("IcuSignalMeasurement")]
        [Description("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
		[DefaultValue("")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
		[DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal","ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string IcuPeriodDapSignalRef
		{
			get { return _IcuPeriodDapSignalRef.GetValue(); }
			set { _IcuPeriodDapSignalRef.SetValue(value);}
		}

		
		#endregion

		#region private functions
		
		private void _init()
		{
			_IcuSignalMeasurementProperty = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumIcuSignalMeasurementProperty>((IContainerHome)this, "IcuSignalMeasurementProperty");
			_IcuDutyCycleDapSignalRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>((IContainerHome)this, "IcuDutyCycleDapSignalRef");
			_IcuPeriodDapSignalRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>((IContainerHome)this, "IcuPeriodDapSignalRef");
		}

		#endregion
	
		#region public functions
		
        /// <summary>
        ///  Returns a list of property information for this container including child containers and parameters.
        ///  Subcontainers will also return their properties. Empty collections are not included. 
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("IcuSignalMeasurementProperty", EnumPropertyType.FIXED, new List<string> 
			{ 
				"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty" ,
			}),
			new ContainerPropertyInformation("IcuDutyCycleDapSignalRef", EnumPropertyType.VARIABLE, new List<string> 
			{ 
				"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef" ,
			}),
			new ContainerPropertyInformation("IcuPeriodDapSignalRef", EnumPropertyType.VARIABLE, new List<string> 
			{ 
				"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef" ,
			}),
        };
        


		// Explicit implementation to set the name from a Module-Container interface reference.
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		// Explicit implementation to check the name from a Module-Container interface reference.
		bool IModuleContainer.CheckSetName(string name)
		{
		    return base.CheckSetName(name);
		}

		// Explicit implementation for get the definition path from a Module-Container interface reference.
		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		// Explicit implementation of the `Description` property of interface `IModuleContainer`.
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

		#endregion
	}

	#endregion
}
