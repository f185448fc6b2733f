using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("WdgPublishedInformation")]
	[Description("Container holding all Wdg specific published information parameters")]
	[UUID("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
	[ShortName("WdgPublishedInformation")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Wdg/WdgPublishedInformation")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Configuration)]
	public class WdgPublishedInformation : ContainerBase, IWdgPublishedInformation, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
	{
		private Parameter<EnumWdgTriggerMode> _WdgTriggerMode;

		public WdgPublishedInformation()
		{
			_init();
		}

		public WdgPublishedInformation(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		[Category("WdgPublishedInformation")]
		[Description("Watchdog trigger mode (toggle/window/both)")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Configuration)]
		public EnumWdgTriggerMode WdgTriggerMode
		{
			get
			{
				return _WdgTriggerMode.GetValue();
			}
			set
			{
				_WdgTriggerMode.SetValue(value); 
			}
		}
		private void _init()
		{
			_WdgTriggerMode = new Parameter<EnumWdgTriggerMode>(this, "WdgTriggerMode");
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[1] {
						new ContainerPropertyInformation("WdgTriggerMode", EnumPropertyType.Configuration, new[]{"/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode"})
				};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#region Implementation of IModuleContainer

		void IModuleContainer.SetName(String name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(String name)
		{
			return base.CheckSetName(name);
		}

		String IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		String IModuleContainer.Description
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
