using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[ShortName("ApuIcuChannel")]
	[UUID("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
	[UpperMultiplicity("1")]
	[LowerMultiplicity("0")]
	[ContainerType(EnumContainerType.Common)]
	[Category("ApuIcuChannel")]
	[Description("This container specifies the Icu Channel which handle the Apu Actions.")]
	[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
	[System.ComponentModel.Browsable(false)]
	public class ApuIcuChannel: ContainerBase, IApuIcuChannel
	{
		#region Constructor
		
		public ApuIcuChannel(): base()
		{
			_init();
		}
		
		public ApuIcuChannel(IContainerHome parent, string name): base(parent, name)
		{
			_init();
		}
		#endregion // Constructor

		#region Parameter: ApuIcuChannelRef
		private Parameter<string> _ApuIcuChannelRef;
		/// <summary>
		/// Reference to the Channel that will be informed by that Apu action.
		/// </summary>
		[Origin("AUTOSAR_ECUC")]
		[UpperMultiplicity("1")]
		[LowerMultiplicity("1")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[DestinationRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef")]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[Category("ApuIcuChannel")]
		[Description("Reference to the Channel that will be informed by that Apu action.")]
		[System.ComponentModel.DefaultValue("")]
		public string ApuIcuChannelRef
		{
			get
			{
				return _ApuIcuChannelRef.GetValue();
			}
			set
			{
				_ApuIcuChannelRef.SetValue(value);
			}
		}
		#endregion		
		
		private void _init()
		{
			#region Parameter: ApuIcuChannelRef
			_ApuIcuChannelRef = new Parameter<string>(this, "ApuIcuChannelRef");
			#endregion
        }

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation(
				name: "ApuIcuChannelRef",
				propertyType: EnumPropertyType.REFERENCE,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef"
				})
		};
		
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
	}
}
