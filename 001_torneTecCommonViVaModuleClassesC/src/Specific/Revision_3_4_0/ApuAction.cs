using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>This container defines which type of notification is used when an event is triggered.</summary>
	[ShortName("ApuAction")]
	[UUID("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
	[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
	[Browsable(false)]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[ContainerType(EnumContainerType.Choice)]
	[ChoiceEnumerationName("ChoiceApuAction")]
	[Category("ApuAction")]
	[Description("This container defines which type of notification is used when an event is triggered.")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class ApuAction : ContainerBase, IApuAction
	{
		public ApuAction()
		{
			this._init();
		}

		public ApuAction(IContainerHome parent, string name) : base(parent, name)
		{
			this._init();
		}

		[PropertyTypeAttribute(EnumPropertyType.Choice)]
		public EnumApuAction ChoiceApuAction
		{
			get
			{
				return this._EnumApuAction;
			}
			set
			{
				this._EnumApuAction = value;
			}
		}
		private EnumApuAction _EnumApuAction;

		[Browsable(false)]
		public EnumApuAction? NullableChoiceApuAction
		{
			get
			{
				return base.GetChoices<EnumApuAction>();
			}

			set
			{
				if (value != null)
				{
					this._EnumApuAction = (EnumApuAction)value;
					this.CreateChoicesContainer(value.ToString());
				}
				else
				{
					this.DeleteChoicesContainer();
				}
			}
		}

		/// <summary>This container specifies the Icu Channel which handle the Apu Actions.</summary>
		[Browsable(false)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
		[LowerMultiplicity("0")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[ShortName("ApuIcuChannel")]
		[UpperMultiplicity("1")]
		[UUID("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
		[Category("ApuIcuChannel")]
		[Description("This container specifies the Icu Channel which handle the Apu Actions.")]
		public IContainers<IApuIcuChannel> ApuIcuChannel
		{
			get
			{
				return this._ApuIcuChannel;
			}
		}
		private Containers<ApuIcuChannel, IApuIcuChannel> _ApuIcuChannel;

		/// <summary>This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) </summary>
		[Browsable(false)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
		[LowerMultiplicity("0")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[ShortName("ApuCallback")]
		[UpperMultiplicity("1")]
		[UUID("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
		[Category("ApuCallback")]
		[Description("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
		public IContainers<IApuCallback> ApuCallback
		{
			get
			{
				return this._ApuCallback;
			}
		}
		private Containers<ApuCallback, IApuCallback> _ApuCallback;
		private void _init()
		{
			this._ApuIcuChannel = new Containers<ApuIcuChannel, IApuIcuChannel>(this, false);
			this._ApuCallback = new Containers<ApuCallback, IApuCallback>(this, false);
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("ApuIcuChannel", EnumPropertyType.Container, new string[] {
						"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel"}),
			new ContainerPropertyInformation("ApuCallback", EnumPropertyType.Container, new string[] {
						"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback"})};

		#region Explicit IModuleContainer members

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
