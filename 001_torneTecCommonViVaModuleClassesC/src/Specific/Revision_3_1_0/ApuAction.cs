using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[ShortName("ApuAction")]
	[UUID("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
	[UpperMultiplicity("1")]
	[LowerMultiplicity("1")]
	[Category("ApuAction")]
	[Description("This container defines which type of notification is used when an event is triggered.")]
	[ContainerType(EnumContainerType.Choice)]
	[ChoiceEnumerationName("ChoiceApuAction")]
	[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
	[System.ComponentModel.Browsable(false)]
	public class ApuAction: ContainerBase, IApuAction
	{
		#region Constructor
		
		public ApuAction(): base()
		{
			_init();
		}
		
		public ApuAction(IContainerHome parent, string name): base(parent, name)
		{
			_init();
		}
		#endregion // Constructor

		#region Choice Property
		private EnumApuAction _EnumApuAction;
		#endregion // Choice Property

		#region Container ApuIcuChannel
		private Containers<ApuIcuChannel, IApuIcuChannel> _ApuIcuChannel; 
		/// <summary>
		/// This container specifies the Icu Channel which handle the Apu Actions.
		/// </summary>
		[ShortName("ApuIcuChannel")]
		[UUID("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
		[UpperMultiplicity("1")]
		[LowerMultiplicity("0")]
		[PropertyType(EnumPropertyType.CAN_HAVE)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
		[Category("ApuIcuChannel")]
		[Description("This container specifies the Icu Channel which handle the Apu Actions.")]
		[System.ComponentModel.Browsable(false)]
		public IContainers<IApuIcuChannel> ApuIcuChannel
		{
			get
			{
				return _ApuIcuChannel;
			}
		}
		#endregion
		#region Container ApuCallback
		private Containers<ApuCallback, IApuCallback> _ApuCallback; 
		/// <summary>
		/// This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) 
		/// </summary>
		[ShortName("ApuCallback")]
		[UUID("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
		[UpperMultiplicity("1")]
		[LowerMultiplicity("0")]
		[PropertyType(EnumPropertyType.CAN_HAVE)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
		[Category("ApuCallback")]
		[Description("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
		[System.ComponentModel.Browsable(false)]
		public IContainers<IApuCallback> ApuCallback
		{
			get
			{
				return _ApuCallback;
			}
		}
		#endregion
		#region Choice Creation
		[PropertyType(EnumPropertyType.CHOICE)]
		public EnumApuAction ChoiceApuAction
		{
			get
			{
				return _EnumApuAction;
			}
			set
			{
				_EnumApuAction = value;
			}
		}
		#endregion
		#region NullableChoice Creation
		[System.ComponentModel.Browsable(false)]
		public EnumApuAction? NullableChoiceApuAction
		{
			get
			{
				{
					var cont = base.GetChoices<EnumApuAction>();
					return (cont == null) ? new EnumApuAction?() : new EnumApuAction?(cont.Value);
				}
			}
			set
			{
				if (value.HasValue)
				{
					_EnumApuAction = value.Value;
					CreateChoicesContainer(value.Value.ToString());
				}
				else
				{
					DeleteChoicesContainer();
				}
			}
		}
		#endregion
		
		private void _init()
		{
			#region Container ApuIcuChannel
			_ApuIcuChannel = new Containers<ApuIcuChannel, IApuIcuChannel>(this, false);
			#endregion // Container ApuIcuChannel
			#region Container ApuCallback
			_ApuCallback = new Containers<ApuCallback, IApuCallback>(this, false);
			#endregion // Container ApuCallback
        }

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation(
				name: "ApuIcuChannel",
				propertyType: EnumPropertyType.CAN_HAVE,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel"
				}),
			new ContainerPropertyInformation(
				name: "ApuCallback",
				propertyType: EnumPropertyType.CAN_HAVE,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback"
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
