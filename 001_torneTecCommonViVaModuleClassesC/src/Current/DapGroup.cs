namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using torneTec;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;


	///<summary>
	///All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.
	///</summary>
	[UUID("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
	[ShortName("DapGroup")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup")]
	[Category("DapGroup")]
	[Description("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Simple)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class DapGroup : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Current.IDapGroup, IModuleContainer
	{
		#region Constructors
		public DapGroup()
		{
			this.init();
		}
		public DapGroup(IContainerHome parent,string name) : base(parent, name)
		{
			this.init();
		}
		#endregion

		#region NamedLists
		///<summary>
		///All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.
		///</summary>
		[Category("DapBlock")]
		[Description("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
		[UUID("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
		[ShortName("DapBlock")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
		[PropertyType(EnumPropertyType.NamedList)]
		[Browsable(false)]
		public IContainers<IDapBlock> DapBlock {get { return _DapBlock; }  }
		#endregion

		#region SimpleElements
		///<summary>
		///Name of the C-function or macro which is called before the first element of the data group is read or written. Typically, this entry function is called in an OsTask before invoking the root function (runnable), which contains the data accesses.
		///</summary>
		[Category("DapGroup")]
		[Description("Name of the C-function or macro which is called before the first element of the data group is read or written. Typically, this entry function is called in an OsTask before invoking the root function (runnable), which contains the data accesses.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.StringNoWhiteSpace)]
		[PropertyType(EnumPropertyType.Simple)]
		public string DapEntryFunctionName
		{
			get
			{
				return this._DapEntryFunctionName.GetValue();
			}
			set
			{
				this._DapEntryFunctionName.SetValue(value);
			}
		}
		///<summary>
		///Name of the C-function or macro which is called after the last element of the data group is read or written. Typically, this exit function is called in an OsTask after invoking the root function (runnable), which contains the data accesses.
		///</summary>
		[Category("DapGroup")]
		[Description("Name of the C-function or macro which is called after the last element of the data group is read or written. Typically, this exit function is called in an OsTask after invoking the root function (runnable), which contains the data accesses.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.StringNoWhiteSpace)]
		[PropertyType(EnumPropertyType.Simple)]
		public string DapExitFunctionName
		{
			get
			{
				return this._DapExitFunctionName.GetValue();
			}
			set
			{
				this._DapExitFunctionName.SetValue(value);
			}
		}
		///<summary>
		///Reference of the OsTask which provides the context for the entry and exit functions of this data group. The entry and exit functions may be invoked directly in the task body or in an root function (runnable) called from this task.
		///</summary>
		[Category("DapGroup")]
		[Description("Reference of the OsTask which provides the context for the entry and exit functions of this data group. The entry and exit functions may be invoked directly in the task body or in an root function (runnable) called from this task.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask","ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string DapOsTaskRef
		{
			get
			{
				return this._DapOsTaskRef.GetValue();
			}
			set
			{
				this._DapOsTaskRef.SetValue(value);
			}
		}
		#endregion
		#region Fields
		private Parameter<string> _DapEntryFunctionName;
		private Parameter<string> _DapExitFunctionName;
		private Parameter<string> _DapOsTaskRef;
		private Containers<DapBlock, IDapBlock> _DapBlock;
		#endregion

		#region PropertyTable
		private void init()
		{
			this._DapEntryFunctionName = new Parameter<string>(this, "DapEntryFunctionName");
			this._DapExitFunctionName = new Parameter<string>(this, "DapExitFunctionName");
			this._DapOsTaskRef = new Parameter<string>(this, "DapOsTaskRef");
			this._DapBlock= new Containers<DapBlock, IDapBlock>(this, false);
		}

		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("DapEntryFunctionName", EnumPropertyType.Simple,new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName"}){},
			new ContainerPropertyInformation("DapExitFunctionName", EnumPropertyType.Simple,new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName"}){},
			new ContainerPropertyInformation("DapOsTaskRef", EnumPropertyType.Reference,new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef"}){},
			new ContainerPropertyInformation("DapBlock", EnumPropertyType.NamedList,new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock"}){},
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
