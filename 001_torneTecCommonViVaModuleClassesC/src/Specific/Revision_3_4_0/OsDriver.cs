using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Collections;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUIDAttribute("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
	[ShortNameAttribute("OsDriver")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver")]
	[Category("OsDriver")]
	[Description("This Container contains the information who will drive the counter.")]
	[ContainerTypeAttribute(EnumContainerType.Definition)]
	[Browsable(false)]
	public class OsDriver : ContainerBase, IOsDriver
	{
		private Parameter<string> _OsGptChannelRef;

		public OsDriver()
			: base()
		{
			_init();
		}

		public OsDriver(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		[Category("OsDriver")]
		[Description("Reference to the GPT channel.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef")]
		[ParameterTypeAttribute(EnumParameterType.ForeignReferenceType)]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Gpt/GptChannelConfigSet/GptChannelConfiguration", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsGptChannelRef
		{
			get
			{
				return _OsGptChannelRef.GetValue();
			}

			set
			{
				_OsGptChannelRef.SetValue(value);
			}
		}

		private void _init()
		{
			this._OsGptChannelRef = new Parameter<string>(this, "OsGptChannelRef");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("OsGptChannelRef", EnumPropertyType.Reference,new string[] { @"/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef" }),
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
