namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

	/// <summary>
	/// An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean)
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("ApuEnableSignal")]
	[Description("An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) ")]
    [UUIDAttribute("DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
	[ShortNameAttribute("ApuEnableSignal")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.OPTIONAL)]
	public class ApuEnableSignal:ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuEnableSignal
	{

		#region Fields

		private Parameter<long> _ApuEnableSignalId = null;
		#endregion
		#region Constructors, loading, initialization

		/// <summary>
		/// The parameterless constructor for Class
		/// </summary>
		public ApuEnableSignal ()
		{
			_init();
		}

		/// <summary>
		/// The constructor for ViVaNative Container which uses the ContainerHome as a parent
		/// </summary>
		public ApuEnableSignal (IContainerHome parent, string name):base(parent,name)
		{
			_init();
		}

		#endregion
		#region Properties, Indexers
		
		/// <summary>
		/// Identifier for the rotational event schedule table.
		/// </summary>
		[Category("ApuEnableSignal")]
		[Description("Identifier for the rotational event schedule table. ")]
		[DefaultValue("0")]
		[OriginAttribute("DSPACESIM_ECUC")]
    	[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.ITEM)]
		public long ApuEnableSignalId
		{
			get
			{
				return _ApuEnableSignalId.GetValue();
			}
			set
			{
				_ApuEnableSignalId.SetValue(value);
			}
		}


		private Parameter<string> _ApuEnableSignalDapSignalRef = null;
		/// <summary>
		/// Reference to the DAP signal
		/// </summary>
		[Category("ApuEnableSignal")]
		[Description("Reference to the DAP signal")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
    	[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
		[DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal","ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string ApuEnableSignalDapSignalRef
		{
			get
			{
				return _ApuEnableSignalDapSignalRef.GetValue();
			}
			set
			{
				_ApuEnableSignalDapSignalRef.SetValue(value);
			}
		}

		#endregion

		private void _init()
		{
			_ApuEnableSignalId = new Parameter<long>(this, "ApuEnableSignalId");
			_ApuEnableSignalId.SetValue(0);
			_ApuEnableSignalDapSignalRef = new Parameter<string>(this, "ApuEnableSignalDapSignalRef");
		}
		
		/// <summary>
		/// get information about the properties of the container
		/// </summary>
		/// <returns>PropertyInformation</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation ()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("ApuEnableSignalId", EnumPropertyType.ITEM,new [] {"/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId"}),				new ContainerPropertyInformation("ApuEnableSignalDapSignalRef", EnumPropertyType.REFERENCE,new [] {"/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef"}),				};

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
