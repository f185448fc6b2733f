using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	/// <summary>
	/// Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.
	/// </summary>
	[DescriptionAttribute(@"Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
	[UUIDAttribute(@"DSECUC:4921bdf2-1d8a-47d9-8402-b1661af48063")]
	[ShortNameAttribute(@"LinIfMaster")]
	[LowerMultiplicityAttribute(@"1")]
	[UpperMultiplicityAttribute(@"1")]
	[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster")]
	[Category(@"LinIfMaster")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Container)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class LinIfMaster : torneTec.CmnEcuConfigBaseServices.ContainerBase, ILinIfMaster
	{
		/// <summary>
		/// C'tor.
		/// </summary>
		public LinIfMaster() : base()
		{
			_init();
		}
				
		/// <summary>
		/// C'tor.
		/// </summary>
		/// <param name="parent">Reference to the parent object</param>
		/// <param name="name">Name of this object</param>
		public LinIfMaster(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		private torneTec.CmnEcuConfigBaseServices.Parameter<double> _LinIfJitter;
		/// <summary>
		/// The jitter specifies the differences between the maximum and minimum delay from time base tick to the header sending start point in seconds.
		/// </summary>
		[DescriptionAttribute(@"The jitter specifies the differences between the maximum and minimum delay from time base tick to the header sending start point in seconds.")]
		[DefaultValueAttribute(@"0")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster/LinIfJitter")]
		[Category(@"LinIfMaster")]
		[MinValueAttribute(@"-9223372036854775808")]
		[MaxValueAttribute(@"9223372036854775807")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Float)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public double LinIfJitter
		{
			get
			{
				return _LinIfJitter.GetValue();
			}
		
			set
			{
				_LinIfJitter.SetValue(value);
			}
		}
		
		private void _init()
		{
			_LinIfJitter = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, @"LinIfJitter");
			_LinIfJitter.SetValue((double)0);
		}
		
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
		{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"LinIfJitter", EnumPropertyType.Default,
				new string []
				{
					@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster/LinIfJitter",
					
				}),
		};
		
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return propertyInformation;
		}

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
				return base.DefinitionReference;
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
	} // of class
} // of namespace
