using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;


namespace  torneTec.Common.ViVaModuleClasses.Classes.Current
{

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2")]
	[ShortName("GptDriverConfiguration")]
	[Category("GptDriverConfiguration")]
	[Description("This container contains the module-wide configuration (parameters) of the GPT Driver")]
	[Browsable(false)]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration")]
	[ContainerType(EnumContainerType.Element)]
	
	public class GptDriverConfiguration : ContainerBase, IGptDriverConfiguration
	{

// shadow private fields

		private Parameter<bool> _GptDevErrorDetect;
		private Parameter<bool> _GptPredefTimer100us32bitEnable;
		private Parameter<EnumGptPredefTimer1usEnablingGrade> _GptPredefTimer1usEnablingGrade;
		private Parameter<bool> _GptReportWakeupSource;
		private Parameters<string> _GptEcucPartitionRef;
		private Parameter<string> _GptKernelEcucPartitionRef;
		private Containers<GptClockReferencePoint, IGptClockReferencePoint> _GptClockReferencePoint;

// Constructors

		public GptDriverConfiguration()
		{
        _init();
		}

		public
		GptDriverConfiguration(
			IContainerHome parent,
			string name)
		:
			base(parent, name)
		{
       _init();
		}


        // *************************** Parameters ***************************

        [Category("GptDriverConfiguration")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect")]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("false")]
		[Description("Switches the development error detection and notification on or off.")]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValueAttribute(false)]
		public bool GptDevErrorDetect
		{
			get
			{
				return _GptDevErrorDetect.GetValue();
			}
			set
			{
				_GptDevErrorDetect.SetValue(value);
			}
		}


		[Category("GptDriverConfiguration")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable")]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[Description("Enables/disables the GPT Predef Timer 100µs32bit.")]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValueAttribute(false)]
		public bool GptPredefTimer100us32bitEnable
		{
			get
			{
				return _GptPredefTimer100us32bitEnable.GetValue();
			}
			set
			{
				_GptPredefTimer100us32bitEnable.SetValue(value);
			}
		}


		[Category("GptDriverConfiguration")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade")]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[Description("Specifies the grade of enabling the GPT Predef Timers with 1µs tick duration.")]
		[ParameterTypeAttribute(EnumParameterType.Enumeration)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValueAttribute(false)]
		public EnumGptPredefTimer1usEnablingGrade GptPredefTimer1usEnablingGrade
		{
			get
			{
				return _GptPredefTimer1usEnablingGrade.GetValue();
			}
			set
			{
				_GptPredefTimer1usEnablingGrade.SetValue(value);
			}
		}


		[Category("GptDriverConfiguration")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource")]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[Description("Enables/Disables wakeup source reporting.")]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValueAttribute(false)]
		public bool GptReportWakeupSource
		{
			get
			{
				return _GptReportWakeupSource.GetValue();
			}
			set
			{
				_GptReportWakeupSource.SetValue(value);
			}
		}


		[Category("GptDriverConfiguration")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef")]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[Description("Maps the GPT driver to zero or multiple ECUC partitions to make the driver API available in the according partition. Depending on the addressed timer resource the interfaces operate as follows:Tags: atp.Status=draft")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DisplayName("GptEcucPartitionRef [0...inf]")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public IParameters<string> GptEcucPartitionRef
		{
			get
			{
				return _GptEcucPartitionRef;
			}
		}


		[Category("GptDriverConfiguration")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef")]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[Description("Maps the GPT kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		public string GptKernelEcucPartitionRef
		{
			get
			{
				return _GptKernelEcucPartitionRef.GetValue();
			}
			set
			{
				_GptKernelEcucPartitionRef.SetValue(value);
			}
		}


        // *************************** Containers ***************************

        [Category("GptClockReferencePoint")]
		[UUID("DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
		[ShortName("GptClockReferencePoint")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
		[Description("This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).")]
		[Browsable(false)]
		[PropertyTypeAttribute(EnumPropertyType.Aggregated)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		public IContainers<IGptClockReferencePoint> GptClockReferencePoint
		{
			get
			{
				return _GptClockReferencePoint;
			}
		}

        // ***************************

        void _init()
        {
			_GptDevErrorDetect = new Parameter<bool>(this, "GptDevErrorDetect");
			_GptDevErrorDetect.SetValue(false);
			_GptPredefTimer100us32bitEnable = new Parameter<bool>(this, "GptPredefTimer100us32bitEnable");
			_GptPredefTimer1usEnablingGrade = new Parameter<EnumGptPredefTimer1usEnablingGrade>(this, "GptPredefTimer1usEnablingGrade");
			_GptReportWakeupSource = new Parameter<bool>(this, "GptReportWakeupSource");
			_GptEcucPartitionRef = new Parameters<string>(this, "GptEcucPartitionRef", false);
			_GptKernelEcucPartitionRef = new Parameter<string>(this, "GptKernelEcucPartitionRef");
			_GptClockReferencePoint = new Containers<GptClockReferencePoint, IGptClockReferencePoint>(this, false);
		}


		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("GptDevErrorDetect", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect" }),
				new ContainerPropertyInformation("GptPredefTimer100us32bitEnable", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable" }),
				new ContainerPropertyInformation("GptPredefTimer1usEnablingGrade", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade" }),
				new ContainerPropertyInformation("GptReportWakeupSource", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource" }),
				new ContainerPropertyInformation("GptEcucPartitionRef", EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef" }),
				new ContainerPropertyInformation("GptKernelEcucPartitionRef", EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef" }),
				new ContainerPropertyInformation("GptClockReferencePoint", EnumPropertyType.Aggregated, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint" }),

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

    // ***************************


	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
	[ShortName("GptClockReferencePoint")]
	[Category("GptClockReferencePoint")]
	[Description("This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).")]
	[Browsable(false)]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
	[ContainerType(EnumContainerType.Element)]
	
	public class GptClockReferencePoint : ContainerBase, IGptClockReferencePoint
	{

// shadow private fields

		private Parameter<string> _GptClockReference;

// Constructors

		public GptClockReferencePoint()
		{
        _init();
		}

		public
		GptClockReferencePoint(
			IContainerHome parent,
			string name)
		:
			base(parent, name)
		{
       _init();
		}


        // *************************** Parameters ***************************

        [Category("GptClockReferencePoint")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference")]
		[Origin("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[Description("Reference to a container of the type McuClockReferencePoint, to select an input clock.")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[PropertyTypeAttribute(EnumPropertyType.Attribute)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		public string GptClockReference
		{
			get
			{
				return _GptClockReference.GetValue();
			}
			set
			{
				_GptClockReference.SetValue(value);
			}
		}


        // ***************************

        void _init()
        {
			_GptClockReference = new Parameter<string>(this, "GptClockReference");
		}


		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("GptClockReference", EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference" }),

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
