#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 649
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("EepInitConfiguration"), Description("Container for runtime configuration parameters of the EEPROM driver."), UUID("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f"), ShortName("EepInitConfiguration"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration"), Browsable(false), ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Dynamic)]
	public class EepInitConfiguration : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEepInitConfiguration, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepBaseAddress;
		private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumEepDefaultMode> _EepDefaultMode;
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepFastReadBlockSize;
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepFastWriteBlockSize;
		private torneTec.CmnEcuConfigBaseServices.Parameter<double?> _EepJobCallCycle;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EepJobEndNotification;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EepJobErrorNotification;
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepNormalReadBlockSize;
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepNormalWriteBlockSize;
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepSize;
		private torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.EepDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEepDemEventParameterRefs> _EepDemEventParameterRefs;
		private torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.EepExternalDriver, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEepExternalDriver> _EepExternalDriver;

		public EepInitConfiguration()
			: base()
		{
			_init();
		}

		public EepInitConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		[Category("EepInitConfiguration"), Description("This parameter is the EEPROM device base address."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress"), MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false), ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
		public long EepBaseAddress
		{
			get
			{
				return this._EepBaseAddress.GetValue();
			}
			set
			{
				this._EepBaseAddress.SetValue( value );
			}
		}

		[Category("EepInitConfiguration"), Description("This parameter is the default EEPROM device mode after initialization."), DefaultValue("MEMIF_MODE_SLOW"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode"), SymbolicNameValue(false), ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucEnumerationParamDef), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumEepDefaultMode EepDefaultMode
		{
			get
			{
				return this._EepDefaultMode.GetValue();
			}
			set
			{
				this._EepDefaultMode.SetValue( value );
			}
		}

		[Category("EepInitConfiguration"), Description("Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalReadBlockSize."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize"), MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false), ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
		public long EepFastReadBlockSize
		{
			get
			{
				return this._EepFastReadBlockSize.GetValue();
			}
			set
			{
				this._EepFastReadBlockSize.SetValue( value );
			}
		}

		[Category("EepInitConfiguration"), Description("Number of bytes written within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalWriteBlockSize."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize"), MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false), ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
		public long EepFastWriteBlockSize
		{
			get
			{
				return this._EepFastWriteBlockSize.GetValue();
			}
			set
			{
				this._EepFastWriteBlockSize.SetValue( value );
			}
		}

		[Category("EepInitConfiguration"), Description("Call cycle time of the EEPROM driver's main function. Unit: [s]"), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle"), MinValue("0"), SymbolicNameValue(false), ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucFloatParamDef), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
		public double? EepJobCallCycle
		{
			get
			{
				return this._EepJobCallCycle.GetValue();
			}
			set
			{
				this._EepJobCallCycle.SetValue( value );
			}
		}

		[Category("EepInitConfiguration"), Description("This parameter is a reference to a callback function for positive job result (see EEP045)."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification"), SymbolicNameValue(false), ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucFunctionNameDef), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
		public string EepJobEndNotification
		{
			get
			{
				return this._EepJobEndNotification.GetValue();
			}
			set
			{
				this._EepJobEndNotification.SetValue( value );
			}
		}

		[Category("EepInitConfiguration"), Description("This parameter is a reference to a callback function for negative job result (see EEP046)."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification"), SymbolicNameValue(false), ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucFunctionNameDef), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
		public string EepJobErrorNotification
		{
			get
			{
				return this._EepJobErrorNotification.GetValue();
			}
			set
			{
				this._EepJobErrorNotification.SetValue( value );
			}
		}

		[Category("EepInitConfiguration"), Description("Number of bytes read within one job processing cycle in normal mode."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize"), MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false), ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
		public long EepNormalReadBlockSize
		{
			get
			{
				return this._EepNormalReadBlockSize.GetValue();
			}
			set
			{
				this._EepNormalReadBlockSize.SetValue( value );
			}
		}

		[Category("EepInitConfiguration"), Description("Number of bytes written within one job processing cycle in normal mode."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize"), MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false), ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
		public long EepNormalWriteBlockSize
		{
			get
			{
				return this._EepNormalWriteBlockSize.GetValue();
			}
			set
			{
				this._EepNormalWriteBlockSize.SetValue( value );
			}
		}

		[Category("EepInitConfiguration"), Description("This parameter is the used size of EEPROM device in bytes."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepSize"), MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false), ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
		public long EepSize
		{
			get
			{
				return this._EepSize.GetValue();
			}
			set
			{
				this._EepSize.SetValue( value );
			}
		}

		[Category("EepDemEventParameterRefs"), Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references."), UUID("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0"), ShortName("EepDemEventParameterRefs"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs"), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional), Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEepDemEventParameterRefs> EepDemEventParameterRefs
		{
			get
			{
				return this._EepDemEventParameterRefs;
			}
		}

		[Category("EepExternalDriver"), Description("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers."), UUID("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398"), ShortName("EepExternalDriver"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver"), PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional), Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEepExternalDriver> EepExternalDriver
		{
			get
			{
				return this._EepExternalDriver;
			}
		}

		private void _init()
		{
            _EepBaseAddress = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepBaseAddress");
            _EepDefaultMode = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumEepDefaultMode>(this, "EepDefaultMode");
            _EepDefaultMode.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumEepDefaultMode.MEMIF_MODE_SLOW);
            _EepFastReadBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepFastReadBlockSize");
            _EepFastWriteBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepFastWriteBlockSize");
            _EepJobCallCycle = new torneTec.CmnEcuConfigBaseServices.Parameter<double?>(this, "EepJobCallCycle");
            _EepJobEndNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EepJobEndNotification");
            _EepJobErrorNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EepJobErrorNotification");
            _EepNormalReadBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepNormalReadBlockSize");
            _EepNormalWriteBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepNormalWriteBlockSize");
            _EepSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepSize");
            _EepDemEventParameterRefs = new torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.EepDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEepDemEventParameterRefs>(this, false);
            _EepExternalDriver = new torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.EepExternalDriver, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEepExternalDriver>(this, false);
		}

		public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return EepInitConfiguration.propertyInformation;
		}


		static private torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepBaseAddress", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress"
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepDefaultMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode"
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepFastReadBlockSize", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize"
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepFastWriteBlockSize", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize"
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepJobCallCycle", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle"
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepJobEndNotification", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification"
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepJobErrorNotification", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification"
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepNormalReadBlockSize", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize"
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepNormalWriteBlockSize", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize"
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepSize", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepSize"
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepDemEventParameterRefs", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs"
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepExternalDriver", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, new string[]
				{
					"/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver"
				})
		};

		#region IModuleContainer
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
				return this.DefinitionReference;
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
		#endregion
	}
}
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 649
