using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>This container specifies the Icu Channel which handle the Apu Actions.</summary>
	[ShortName("ApuIcuChannel")]
	[UUID("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
	[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
	[Browsable(false)]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[ContainerType(EnumContainerType.Shortname)]
	[Category("ApuIcuChannel")]
	[Description("This container specifies the Icu Channel which handle the Apu Actions.")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class ApuIcuChannel : ContainerBase, IApuIcuChannel
	{
		public ApuIcuChannel()
		{
			this._init();
		}

		public ApuIcuChannel(IContainerHome parent, string name) : base(parent, name)
		{
			this._init();
		}

		/// <summary>Reference to the Channel that will be informed by that Apu action.</summary>
		[System.ComponentModel.Browsable(true)]
		[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef")]
		[DestinationRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[LowerMultiplicity("1")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[UpperMultiplicity("1")]
		[Category("ApuIcuChannel")]
		[Description("Reference to the Channel that will be informed by that Apu action.")]
		public string ApuIcuChannelRef
		{
			get
			{
				return this._ApuIcuChannelRef.GetValue();
			}
			set
			{
				this._ApuIcuChannelRef.SetValue(value);
			}
		}
		private Parameter<string> _ApuIcuChannelRef;
		private void _init()
		{
			this._ApuIcuChannelRef = new Parameter<string>(this, "ApuIcuChannelRef");
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("ApuIcuChannelRef", EnumPropertyType.Reference, new string[] {
						"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef"})};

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
