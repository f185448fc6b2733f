namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

	/// <summary>
	/// SpiIntervention class: All data needed to configure Spi Intervention
	/// </summary>
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"SpiIntervention")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
	[System.ComponentModel.CategoryAttribute(@"SpiIntervention")]
	[System.ComponentModel.DescriptionAttribute(@"All data needed to configure Spi Intervention")]
	public class SpiIntervention : ContainerBase, ISpiIntervention
	{
		private Parameter<long> _SpiInterventionId;
		private Parameter<EnumSpiDirectionType> _SpiDirectionType;
		private Parameter<string> _SpiSequenceRef;
		private Parameter<string> _SpiJobRef;
		private Parameter<string> _SpiChannelRef;
		private Parameter<string> _SpiDapInputSignalRef;
		private Parameter<string> _SpiDapOutputSignalRef;

		/// <summary>
		/// Default constructor of class SpiIntervention
		/// </summary>
		public SpiIntervention()
		{
			_init();
		}

		/// <summary>
		/// Constructor of class SpiIntervention
		/// </summary>
		/// <param name="parent">Parent of this container</param>
		/// <param name="name">Name of this container</param>
		public SpiIntervention(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// Private SPI Intervention Id.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId")]
		[System.ComponentModel.DefaultValue(@"")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"255")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
		[System.ComponentModel.CategoryAttribute(@"SpiIntervention")]
		[System.ComponentModel.DescriptionAttribute(@"Private SPI Intervention Id.")]
		public long SpiInterventionId
		{
			get 
			{
				return this._SpiInterventionId.GetValue();
			}
		
			set
			{
				this._SpiInterventionId.SetValue(value);
			}
		}

		/// <summary>
		/// Parameter to indicate the direction of the data flow, input to the MCU or output of the MCU or bidirectional.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType")]
		[System.ComponentModel.DefaultValue(@"")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[System.ComponentModel.CategoryAttribute(@"SpiIntervention")]
		[System.ComponentModel.DescriptionAttribute(@"Parameter to indicate the direction of the data flow, input to the MCU or output of the MCU or bidirectional.")]
		public EnumSpiDirectionType SpiDirectionType
		{
			get 
			{
				return this._SpiDirectionType.GetValue();
			}
		
			set
			{
				this._SpiDirectionType.SetValue(value);
			}
		}

		/// <summary>
		/// Reference to the Spi sequence defined for this intervention.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Any)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Routine)]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef")]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[System.ComponentModel.DefaultValue(@"")]
		[System.ComponentModel.CategoryAttribute(@"SpiIntervention")]
		[System.ComponentModel.DescriptionAttribute(@"Reference to the Spi sequence defined for this intervention.")]
		public string SpiSequenceRef
		{
			get 
			{
				return this._SpiSequenceRef.GetValue();
			}
		
			set
			{
				this._SpiSequenceRef.SetValue(value);
			}
		}

		/// <summary>
		/// Reference to the Spi job defined for this intervention.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Any)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Routine)]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef")]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[System.ComponentModel.DefaultValue(@"")]
		[System.ComponentModel.CategoryAttribute(@"SpiIntervention")]
		[System.ComponentModel.DescriptionAttribute(@"Reference to the Spi job defined for this intervention.")]
		public string SpiJobRef
		{
			get 
			{
				return this._SpiJobRef.GetValue();
			}
		
			set
			{
				this._SpiJobRef.SetValue(value);
			}
		}

		/// <summary>
		/// Reference to the Spi channel defined for this intervention.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Any)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Routine)]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef")]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[System.ComponentModel.DefaultValue(@"")]
		[System.ComponentModel.CategoryAttribute(@"SpiIntervention")]
		[System.ComponentModel.DescriptionAttribute(@"Reference to the Spi channel defined for this intervention.")]
		public string SpiChannelRef
		{
			get 
			{
				return this._SpiChannelRef.GetValue();
			}
		
			set
			{
				this._SpiChannelRef.SetValue(value);
			}
		}

		/// <summary>
		/// Reference to the input Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Any)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Routine)]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"torneTec")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef")]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[System.ComponentModel.DefaultValue(@"")]
		[System.ComponentModel.CategoryAttribute(@"SpiIntervention")]
		[System.ComponentModel.DescriptionAttribute(@"Reference to the input Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.")]
		public string SpiDapInputSignalRef
		{
			get 
			{
				return this._SpiDapInputSignalRef.GetValue();
			}
		
			set
			{
				this._SpiDapInputSignalRef.SetValue(value);
			}
		}

		/// <summary>
		/// Reference to the output Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Any)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Routine)]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"torneTec")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef")]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[System.ComponentModel.DefaultValue(@"")]
		[System.ComponentModel.CategoryAttribute(@"SpiIntervention")]
		[System.ComponentModel.DescriptionAttribute(@"Reference to the output Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.")]
		public string SpiDapOutputSignalRef
		{
			get 
			{
				return this._SpiDapOutputSignalRef.GetValue();
			}
		
			set
			{
				this._SpiDapOutputSignalRef.SetValue(value);
			}
		}

		// initializes additional fields
		private void _init()
		{
			this._SpiInterventionId = new Parameter<long>(this, "SpiInterventionId");
			this._SpiDirectionType = new Parameter<EnumSpiDirectionType>(this, "SpiDirectionType");
			this._SpiSequenceRef = new Parameter<string>(this, "SpiSequenceRef");
			this._SpiJobRef = new Parameter<string>(this, "SpiJobRef");
			this._SpiChannelRef = new Parameter<string>(this, "SpiChannelRef");
			this._SpiDapInputSignalRef = new Parameter<string>(this, "SpiDapInputSignalRef");
			this._SpiDapOutputSignalRef = new Parameter<string>(this, "SpiDapOutputSignalRef");
		}

		private static ContainerPropertyInformation[] propertyInformation = {
		    new ContainerPropertyInformation(@"SpiInterventionId", EnumPropertyType.Property, 
				new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId"}),
		    new ContainerPropertyInformation(@"SpiDirectionType", EnumPropertyType.Property, 
				new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType"}),
		    new ContainerPropertyInformation(@"SpiSequenceRef", EnumPropertyType.Routine, 
				new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef"}),
		    new ContainerPropertyInformation(@"SpiJobRef", EnumPropertyType.Routine, 
				new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef"}),
		    new ContainerPropertyInformation(@"SpiChannelRef", EnumPropertyType.Routine, 
				new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef"}),
		    new ContainerPropertyInformation(@"SpiDapInputSignalRef", EnumPropertyType.Routine, 
				new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef"}),
		    new ContainerPropertyInformation(@"SpiDapOutputSignalRef", EnumPropertyType.Routine, 
				new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef"})};

		/// <summary>
		/// Returns an enumerator of IPropertyInformation implementing objects
		/// containing information about all properties of this object.
		/// </summary>
		/// <returns>Detailled information about all properties of this object.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}


        // some members need special treatment because in this version the containers are here explictly derived from interfaces
        // (so now two versions need to be implemented. IModuleContainer.SetName) <-- interface, this new SetName <-- class


        void IModuleContainer.SetName(string name)
        {
            (this as ContainerBase).SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return (this as ContainerBase).CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
        
    }
}
