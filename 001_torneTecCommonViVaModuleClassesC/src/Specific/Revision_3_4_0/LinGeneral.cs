namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
	using System.ComponentModel;

	#region Container - LinGeneral

	/// <summary>
	/// This container contains the parameters related to each LIN Driver Unit.
	/// </summary>
	[Category("LinGeneral")]
	[Description("This container contains the parameters related to each LIN Driver Unit.")]
	[UUID("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
	[ShortName("LinGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Lin/LinGeneral")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.NORMAL)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	public class LinGeneral : ContainerBase, ILinGeneral
	{
		public LinGeneral()
		{
			_init();
		}

		public LinGeneral(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#region Parameter - LinARVersion

		Parameter<EnumLinARVersion> _LinARVersion;

        /// <summary>
		/// Defines the Autosar Version of the Lin Driver Module
		/// </summary>
		[Category("LinGeneral")]
		[Description("Defines the Autosar Version of the Lin Driver Module")]
		[DefaultValue("AR4_3_0")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinARVersion")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.EnumerationParamDef)]
		[PropertyType(EnumPropertyType.PROVIDED)]
		public  EnumLinARVersion LinARVersion { get { return _LinARVersion.GetValue();  } set { _LinARVersion.SetValue(value); } }

		#endregion

		#region Parameter - LinDevErrorDetect

		Parameter<bool> _LinDevErrorDetect;

        /// <summary>
		/// Switches the development error detection and notification on or off.
		/// </summary>
		[Category("LinGeneral")]
		[Description("Switches the development error detection and notification on or off.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BooleanParamDef)]
		[PropertyType(EnumPropertyType.PROVIDED)]
		public  bool LinDevErrorDetect { get { return _LinDevErrorDetect.GetValue();  } set { _LinDevErrorDetect.SetValue(value); } }

		#endregion

		#region Parameter - LinIndex

		Parameter<long> _LinIndex;

        /// <summary>
		/// Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
		/// </summary>
		[Category("LinGeneral")]
		[Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinIndex")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.IntegerParamDef)]
		[PropertyType(EnumPropertyType.PROVIDED)]
		public  long LinIndex { get { return _LinIndex.GetValue();  } set { _LinIndex.SetValue(value); } }

		#endregion

		#region Parameter - LinTimeoutDuration

		Parameter<long> _LinTimeoutDuration;

        /// <summary>
		/// Specifies the maximum number of loops for blocking function until a timeout is raised in short term wait loops
		/// </summary>
		[Category("LinGeneral")]
		[Description("Specifies the maximum number of loops for blocking function until a timeout is raised in short term wait loops")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.IntegerParamDef)]
		[PropertyType(EnumPropertyType.PROVIDED)]
		public  long LinTimeoutDuration { get { return _LinTimeoutDuration.GetValue();  } set { _LinTimeoutDuration.SetValue(value); } }

		#endregion

		#region Parameter - LinVersionInfoApi

		Parameter<bool> _LinVersionInfoApi;

        /// <summary>
		/// Switches the Lin_GetVersionInfo function ON or OFF.
		/// </summary>
		[Category("LinGeneral")]
		[Description("Switches the Lin_GetVersionInfo function ON or OFF.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BooleanParamDef)]
		[PropertyType(EnumPropertyType.PROVIDED)]
		public  bool LinVersionInfoApi { get { return _LinVersionInfoApi.GetValue();  } set { _LinVersionInfoApi.SetValue(value); } }

		#endregion

		void _init()
		{
			_LinARVersion = new Parameter<EnumLinARVersion>(this, "LinARVersion");
			_LinARVersion.SetValue(EnumLinARVersion.AR4___3___0);
			_LinDevErrorDetect = new Parameter<bool>(this, "LinDevErrorDetect");
			_LinDevErrorDetect.SetValue(false);
			_LinIndex = new Parameter<long>(this, "LinIndex");
			_LinTimeoutDuration = new Parameter<long>(this, "LinTimeoutDuration");
			_LinVersionInfoApi = new Parameter<bool>(this, "LinVersionInfoApi");
			_LinVersionInfoApi.SetValue(false);
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
		    new ContainerPropertyInformation("LinARVersion", EnumPropertyType.PROVIDED, new string[] {
				"/torneTec_Sim/Lin/LinGeneral/LinARVersion"
		    }),
		    new ContainerPropertyInformation("LinDevErrorDetect", EnumPropertyType.PROVIDED, new string[] {
				"/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect"
		    }),
		    new ContainerPropertyInformation("LinIndex", EnumPropertyType.PROVIDED, new string[] {
				"/torneTec_Sim/Lin/LinGeneral/LinIndex"
		    }),
		    new ContainerPropertyInformation("LinTimeoutDuration", EnumPropertyType.PROVIDED, new string[] {
				"/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration"
		    }),
		    new ContainerPropertyInformation("LinVersionInfoApi", EnumPropertyType.PROVIDED, new string[] {
				"/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi"
		    })
		};



		#region IModuleContainer Members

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
		#endregion
	}

	#endregion
}
