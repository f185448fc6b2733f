using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("WdgGeneral")]
	[Description("All general parameters of the watchdog driver are collected here.")]
	[UUID("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
	[ShortName("WdgGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Configuration)]
	public class WdgGeneral : ContainerBase, IWdgGeneral, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
	{
		private Parameter<bool> _WdgDevErrorDetect;
		private Parameter<bool> _WdgDisableAllowed;
		private Parameter<long> _WdgIndex;
		private Parameter<double> _WdgInitialTimeout;
		private Parameter<double> _WdgMaxTimeout;
		private Parameter<EnumWdgRunArea> _WdgRunArea;
		private Parameter<string> _WdgTriggerLocation;
		private Parameter<bool> _WdgVersionInfoApi;
		private Parameter<string> _WdgEcucPartitionRef;

		public WdgGeneral()
		{
			_init();
		}

		public WdgGeneral(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		[Category("WdgGeneral")]
		[Description("Switches the development error detection and notification on or off.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Bool)]
		[PropertyType(EnumPropertyType.Configuration)]
		public bool WdgDevErrorDetect
		{
			get
			{
				return _WdgDevErrorDetect.GetValue();
			}
			set
			{
				_WdgDevErrorDetect.SetValue(value); 
			}
		}
		[Category("WdgGeneral")]
		[Description("Compile switch to allow / forbid disabling the watchdog driver during runtime.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Bool)]
		[PropertyType(EnumPropertyType.Configuration)]
		public bool WdgDisableAllowed
		{
			get
			{
				return _WdgDisableAllowed.GetValue();
			}
			set
			{
				_WdgDisableAllowed.SetValue(value); 
			}
		}
		[Category("WdgGeneral")]
		[Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgIndex")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Configuration)]
		public long WdgIndex
		{
			get
			{
				return _WdgIndex.GetValue();
			}
			set
			{
				_WdgIndex.SetValue(value); 
			}
		}
		[Category("WdgGeneral")]
		[Description("The initial timeout (sec) for the trigger condition to be initialized during Init function. It shall be not larger than WdgMaxTimeout.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout")]
		[MinValue("0")]
		[MaxValue("65.535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Configuration)]
		public double WdgInitialTimeout
		{
			get
			{
				return _WdgInitialTimeout.GetValue();
			}
			set
			{
				_WdgInitialTimeout.SetValue(value); 
			}
		}
		[Category("WdgGeneral")]
		[Description("The maximum timeout (sec) to which the watchdog trigger condition can be initialized.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout")]
		[MinValue("0")]
		[MaxValue("65.535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Configuration)]
		public double WdgMaxTimeout
		{
			get
			{
				return _WdgMaxTimeout.GetValue();
			}
			set
			{
				_WdgMaxTimeout.SetValue(value); 
			}
		}
		[Category("WdgGeneral")]
		[Description("Represents the watchdog driver execution area is either from ROM(Flash) or RAM as required with the particular microcontroller.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Configuration)]
		public EnumWdgRunArea WdgRunArea
		{
			get
			{
				return _WdgRunArea.GetValue();
			}
			set
			{
				_WdgRunArea.SetValue(value); 
			}
		}
		[Category("WdgGeneral")]
		[Description("Location (memory address) of the watchdog trigger routine.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Function)]
		[PropertyType(EnumPropertyType.Configuration)]
		public string WdgTriggerLocation
		{
			get
			{
				return _WdgTriggerLocation.GetValue();
			}
			set
			{
				_WdgTriggerLocation.SetValue(value); 
			}
		}
		[Category("WdgGeneral")]
		[Description("Compile switch to enable / disable the version information API")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Bool)]
		[PropertyType(EnumPropertyType.Configuration)]
		public bool WdgVersionInfoApi
		{
			get
			{
				return _WdgVersionInfoApi.GetValue();
			}
			set
			{
				_WdgVersionInfoApi.SetValue(value); 
			}
		}
		[Category("WdgGeneral")]
		[Description("Maps the Wdg driver to zero or one ECUC partitions to make the modules API available in this partition.Tags: atp.Status=draft")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Pre_Config)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string WdgEcucPartitionRef
		{
			get
			{
				return _WdgEcucPartitionRef.GetValue();
			}
			set
			{
				_WdgEcucPartitionRef.SetValue(value); 
			}
		}
		private void _init()
		{
			_WdgDevErrorDetect = new Parameter<bool>(this, "WdgDevErrorDetect");
			_WdgDevErrorDetect.SetValue(false);
			_WdgDisableAllowed = new Parameter<bool>(this, "WdgDisableAllowed");
			_WdgIndex = new Parameter<long>(this, "WdgIndex");
			_WdgInitialTimeout = new Parameter<double>(this, "WdgInitialTimeout");
			_WdgMaxTimeout = new Parameter<double>(this, "WdgMaxTimeout");
			_WdgRunArea = new Parameter<EnumWdgRunArea>(this, "WdgRunArea");
			_WdgTriggerLocation = new Parameter<string>(this, "WdgTriggerLocation");
			_WdgVersionInfoApi = new Parameter<bool>(this, "WdgVersionInfoApi");
			_WdgVersionInfoApi.SetValue(false);
			_WdgEcucPartitionRef = new Parameter<string>(this, "WdgEcucPartitionRef");
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[9] {
						new ContainerPropertyInformation("WdgDevErrorDetect", EnumPropertyType.Configuration, new[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect"}),
						new ContainerPropertyInformation("WdgDisableAllowed", EnumPropertyType.Configuration, new[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed"}),
						new ContainerPropertyInformation("WdgIndex", EnumPropertyType.Configuration, new[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgIndex"}),
						new ContainerPropertyInformation("WdgInitialTimeout", EnumPropertyType.Configuration, new[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout"}),
						new ContainerPropertyInformation("WdgMaxTimeout", EnumPropertyType.Configuration, new[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout"}),
						new ContainerPropertyInformation("WdgRunArea", EnumPropertyType.Configuration, new[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea"}),
						new ContainerPropertyInformation("WdgTriggerLocation", EnumPropertyType.Configuration, new[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation"}),
						new ContainerPropertyInformation("WdgVersionInfoApi", EnumPropertyType.Configuration, new[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi"}),
						new ContainerPropertyInformation("WdgEcucPartitionRef", EnumPropertyType.Pre_Config, new[]{"/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef"})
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
