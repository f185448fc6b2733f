namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

	/// <summary>
	/// SpiSequence class: All data needed to configure one SPI-sequence
	/// </summary>
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:29435041-8afd-4bec-b773-0e300b570fa8")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"SpiSequence")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiSequence")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
	[System.ComponentModel.CategoryAttribute(@"SpiSequence")]
	[System.ComponentModel.DescriptionAttribute(@"All data needed to configure one SPI-sequence")]
	public class SpiSequence : ContainerBase, ISpiSequence
	{
		private Parameter<bool> _SpiInterruptibleSequence;
		private Parameter<string> _SpiSeqEndNotification;
		private Parameter<long> _SpiSequenceId;
		private Parameters<string> _SpiJobAssignment;

		/// <summary>
		/// Default constructor of class SpiSequence
		/// </summary>
		public SpiSequence()
		{
			_init();
		}

		/// <summary>
		/// Constructor of class SpiSequence
		/// </summary>
		/// <param name="parent">Parent of this container</param>
		/// <param name="name">Name of this container</param>
		public SpiSequence(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// This parameter allows or not this Sequence to be suspended by another one.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence")]
		[System.ComponentModel.DefaultValue(@"")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[System.ComponentModel.CategoryAttribute(@"SpiSequence")]
		[System.ComponentModel.DescriptionAttribute(@"This parameter allows or not this Sequence to be suspended by another one.")]
		public bool SpiInterruptibleSequence
		{
			get 
			{
				return this._SpiInterruptibleSequence.GetValue();
			}
		
			set
			{
				this._SpiInterruptibleSequence.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter is a reference to a notification function.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification")]
		[System.ComponentModel.DefaultValue(@"")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[System.ComponentModel.CategoryAttribute(@"SpiSequence")]
		[System.ComponentModel.DescriptionAttribute(@"This parameter is a reference to a notification function.")]
		public string SpiSeqEndNotification
		{
			get 
			{
				return this._SpiSeqEndNotification.GetValue();
			}
		
			set
			{
				this._SpiSeqEndNotification.SetValue(value);
			}
		}

		/// <summary>
		/// SPI Sequence ID, used as parameter in SPI API functions.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId")]
		[System.ComponentModel.DefaultValue(@"")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"255")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
		[System.ComponentModel.CategoryAttribute(@"SpiSequence")]
		[System.ComponentModel.DescriptionAttribute(@"SPI Sequence ID, used as parameter in SPI API functions.")]
		public long SpiSequenceId
		{
			get 
			{
				return this._SpiSequenceId.GetValue();
			}
		
			set
			{
				this._SpiSequenceId.SetValue(value);
			}
		}

		/// <summary>
		/// A sequence references several jobs, which are executed during a communication sequence
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Any)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Routine)]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment")]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[System.ComponentModel.DefaultValue(@"")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.CategoryAttribute(@"SpiSequence")]
		[System.ComponentModel.DisplayNameAttribute(@"SpiJobAssignment [1...inf]")]
		[System.ComponentModel.DescriptionAttribute(@"A sequence references several jobs, which are executed during a communication sequence")]
		public IParameters<string> SpiJobAssignment
		{
			get 
			{
				return this._SpiJobAssignment;
			}
		}

		// initializes additional fields
		private void _init()
		{
			this._SpiInterruptibleSequence = new Parameter<bool>(this, "SpiInterruptibleSequence");
			this._SpiSeqEndNotification = new Parameter<string>(this, "SpiSeqEndNotification");
			this._SpiSequenceId = new Parameter<long>(this, "SpiSequenceId");
			this._SpiJobAssignment = new Parameters<string>(this, "SpiJobAssignment", false);
		}

		private static ContainerPropertyInformation[] propertyInformation = {
		    new ContainerPropertyInformation(@"SpiInterruptibleSequence", EnumPropertyType.Property, 
				new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence"}),
		    new ContainerPropertyInformation(@"SpiSeqEndNotification", EnumPropertyType.Property, 
				new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification"}),
		    new ContainerPropertyInformation(@"SpiSequenceId", EnumPropertyType.Property, 
				new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId"}),
		    new ContainerPropertyInformation(@"SpiJobAssignment", EnumPropertyType.Routine, 
				new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment"})};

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
