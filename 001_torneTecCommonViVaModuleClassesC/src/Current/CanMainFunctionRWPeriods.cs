namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;


	///<summary>
	///This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.
	///</summary>
	[UUID("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
	[ShortName("CanMainFunctionRWPeriods")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
	[Category("CanMainFunctionRWPeriods")]
	[Description("This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Simple)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class CanMainFunctionRWPeriods : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Current.ICanMainFunctionRWPeriods, IModuleContainer
	{
		#region Constructors
		public CanMainFunctionRWPeriods()
		{
			this.init();
		}
		public CanMainFunctionRWPeriods(IContainerHome parent,string name) : base(parent, name)
		{
			this.init();
		}
		#endregion

		#region NamedLists

		#endregion

		#region SimpleElements
		///<summary>
		///This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.
		///</summary>
		[Category("CanMainFunctionRWPeriods")]
		[Description("This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Simple)]
		public double CanMainFunctionPeriod
		{
			get
			{
				return this._CanMainFunctionPeriod.GetValue();
			}
			set
			{
				this._CanMainFunctionPeriod.SetValue(value);
			}
		}
		#endregion
		#region Fields
		private Parameter<double> _CanMainFunctionPeriod;
		#endregion

		#region PropertyTable
		private void init()
		{
			this._CanMainFunctionPeriod = new Parameter<double>(this, "CanMainFunctionPeriod");
		}

		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("CanMainFunctionPeriod", EnumPropertyType.Simple,new string[] {"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod"}){},
		};

		/// <summary>
		/// Get a list of property informations for this container class regarding simple parameters and nested containers.
		/// This function is generated automatically for each class. A different behavior is not available at the moment.
		/// </summary>
		/// <returns>A list of property informations.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
		#region ExplicitInterfaceImplementation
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
		#endregion

	}

}
