using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	/// <summary>
	/// The implementation class of the container type <b>GptDriverConfiguration</b>: <i>This container contains the module-wide configuration (parameters) of the GPT Driver</i>.<br/>
	/// </summary>
	[System.ComponentModel.Category("GptDriverConfiguration")]
	[System.ComponentModel.Description("This container contains the module-wide configuration (parameters) of the GPT Driver")]
	[Browsable(false)]
	[UUIDAttribute("DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2")]
	[ShortNameAttribute("GptDriverConfiguration")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration")]
	[ContainerType(EnumContainerType.Configuration)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class GptDriverConfiguration : ContainerBase, Interfaces.Specific.Revision_2_9_0.IGptDriverConfiguration, IModuleContainer
	{
		#region parameter/container definitions
		/// <summary>
		/// phantom parameter GptDriverConfiguration/ID1200[Ref: GptDevErrorDetect]
		/// </summary>
		private Parameter<bool> _GptDevErrorDetect;
		/// <summary>
		/// phantom parameter GptDriverConfiguration/ID1814[Ref: GptPredefTimer100us32bitEnable]
		/// </summary>
		private Parameter<bool> _GptPredefTimer100us32bitEnable;
		/// <summary>
		/// phantom parameter GptDriverConfiguration/ID1180[Ref: GptPredefTimer1usEnablingGrade]
		/// </summary>
		private Parameter<Interfaces.Specific.Revision_2_9_0.EnumGptPredefTimer1usEnablingGrade> _GptPredefTimer1usEnablingGrade;
		/// <summary>
		/// phantom parameter GptDriverConfiguration/ID1273[Ref: GptReportWakeupSource]
		/// </summary>
		private Parameter<bool> _GptReportWakeupSource;
		/// <summary>
		/// phantom parameters GptDriverConfiguration/ID2412[Ref: GptEcucPartitionRef]
		/// </summary>
		private Parameters<string> _GptEcucPartitionRef;
		/// <summary>
		/// phantom parameter GptDriverConfiguration/ID2473[Ref: GptKernelEcucPartitionRef]
		/// </summary>
		private Parameter<string> _GptKernelEcucPartitionRef;
		/// <summary>
		/// phantom containers GptDriverConfiguration/ID2401[Ref: GptClockReferencePoint]
		/// </summary>
		private Containers<GptClockReferencePoint, Interfaces.Specific.Revision_2_9_0.IGptClockReferencePoint> _GptClockReferencePoint;
		#endregion parameter/container definitions
		#region constructors
		/// <summary>
		/// constructor
		/// </summary>
		public GptDriverConfiguration()
		{
			_init();
		}
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="parent">parent container</param>
		/// <param name="name">name of this container</param>
		public GptDriverConfiguration(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		#endregion constructors
		#region public properties
		/// <summary>
		///  (no long name available)<br/>
		///  Switches the development error detection and notification on or off.
		/// <br/>
		/// Range/Type: boolean<br/>
		/// Default value: false<br/>
		/// OriginAttribute: AUTOSAR_ECUC<br/>
		/// Multiplicity and occurrence in a configuration = [1..1]<br/>
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description("Switches the development error detection and notification on or off.")]
		[System.ComponentModel.DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BooleanParameterDef)]
		[PropertyType(EnumPropertyType.PreConfiguration)]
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
		/// <summary>
		///  (no long name available)<br/>
		///  Enables/disables the GPT Predef Timer 100µs32bit.
		/// <br/>
		/// Range/Type: boolean<br/>
		/// Default value: <br/>
		/// OriginAttribute: AUTOSAR_ECUC<br/>
		/// Multiplicity and occurrence in a configuration = [1..1]<br/>
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description("Enables/disables the GPT Predef Timer 100µs32bit.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BooleanParameterDef)]
		[PropertyType(EnumPropertyType.PreConfiguration)]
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
		/// <summary>
		///  (no long name available)<br/>
		///  Specifies the grade of enabling the GPT Predef Timers with 1µs tick duration.
		/// <br/>
		/// Range/Type: EnumGptPredefTimer1usEnablingGrade<br/>
		/// Default value: <br/>
		/// OriginAttribute: AUTOSAR_ECUC<br/>
		/// Multiplicity and occurrence in a configuration = [1..1]<br/>
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description("Specifies the grade of enabling the GPT Predef Timers with 1µs tick duration.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.EnumerationParameterDef)]
		[PropertyType(EnumPropertyType.PreConfiguration)]
		public Interfaces.Specific.Revision_2_9_0.EnumGptPredefTimer1usEnablingGrade GptPredefTimer1usEnablingGrade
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
		/// <summary>
		///  (no long name available)<br/>
		///  Enables/Disables wakeup source reporting.
		/// <br/>
		/// Range/Type: boolean<br/>
		/// Default value: <br/>
		/// OriginAttribute: AUTOSAR_ECUC<br/>
		/// Multiplicity and occurrence in a configuration = [1..1]<br/>
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description("Enables/Disables wakeup source reporting.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BooleanParameterDef)]
		[PropertyType(EnumPropertyType.PreConfiguration)]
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
		/// <summary>
		///  (no long name available)<br/>
		///  Maps the GPT driver to zero or multiple ECUC partitions to make the driver API available in the according partition. Depending on the addressed timer resource the interfaces operate as follows:Tags: atp.Status=draft
		/// <br/>
		/// Range/Type: reference to container definition EcucPartition<br/>
		/// Default value: <br/>
		/// OriginAttribute: AUTOSAR_ECUC<br/>
		/// Multiplicity and occurrence in a configuration = [0..*]<br/>
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description("Maps the GPT driver to zero or multiple ECUC partitions to make the driver API available in the according partition. Depending on the addressed timer resource the interfaces operate as follows:Tags: atp.Status=draft")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef")]
		[System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("GptEcucPartitionRef [0...inf]")]
		[ParameterType(EnumParameterType.ParameterDef | EnumParameterType.ReferenceDef)]
		[PropertyType(EnumPropertyType.Value)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> GptEcucPartitionRef
		{
			get
			{
				return _GptEcucPartitionRef;
			}
		}
		/// <summary>
		///  (no long name available)<br/>
		///  Maps the GPT kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft
		/// <br/>
		/// Range/Type: reference to container definition EcucPartition<br/>
		/// Default value: <br/>
		/// OriginAttribute: AUTOSAR_ECUC<br/>
		/// Multiplicity and occurrence in a configuration = [0..1]<br/>
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description("Maps the GPT kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef")]
		[ParameterType(EnumParameterType.ParameterDef | EnumParameterType.ReferenceDef)]
		[PropertyType(EnumPropertyType.Value)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
		/// <summary>
		///  (no long name available)<br/>
		///  This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).
		/// <br/>
		/// Range/Type: IGptClockReferencePoint<br/>
		/// Multiplicity and occurrence in a configuration = [1..*]<br/>
		/// </summary>
		[System.ComponentModel.Category("GptClockReferencePoint")]
		[System.ComponentModel.Description("This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).")]
		[Browsable(false)]
		[UUIDAttribute("DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
		[ShortNameAttribute("GptClockReferencePoint")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
		[PropertyType(EnumPropertyType.Configuration)]
		public IContainers<Interfaces.Specific.Revision_2_9_0.IGptClockReferencePoint> GptClockReferencePoint
		{
			get
			{
				return _GptClockReferencePoint;
			}
		}
		#endregion public properties
		#region private methods
		/// <summary>
		/// initialize the object, create parameters and containers
		/// </summary>
		private void _init()
		{
			_GptDevErrorDetect = new Parameter<bool>(this, "GptDevErrorDetect");
			_GptDevErrorDetect.SetValue(false);
			_GptPredefTimer100us32bitEnable = new Parameter<bool>(this, "GptPredefTimer100us32bitEnable");
			_GptPredefTimer1usEnablingGrade = new Parameter<Interfaces.Specific.Revision_2_9_0.EnumGptPredefTimer1usEnablingGrade>(this, "GptPredefTimer1usEnablingGrade");
			_GptReportWakeupSource = new Parameter<bool>(this, "GptReportWakeupSource");
			_GptEcucPartitionRef = new Parameters<string>(this, "GptEcucPartitionRef", false);
			_GptKernelEcucPartitionRef = new Parameter<string>(this, "GptKernelEcucPartitionRef");
			_GptClockReferencePoint = new Containers<GptClockReferencePoint, Interfaces.Specific.Revision_2_9_0.IGptClockReferencePoint>(this, false);
		}
		/// <summary>
		/// This function returns information about all properties of the container structure. This information could be used to generate a table of this container structure.
		/// </summary>
		/// <returns></returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		/// <summary>
		/// internal array storing the property information
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("GptDevErrorDetect", EnumPropertyType.PreConfiguration, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect"}),
			new ContainerPropertyInformation("GptPredefTimer100us32bitEnable", EnumPropertyType.PreConfiguration, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable"}),
			new ContainerPropertyInformation("GptPredefTimer1usEnablingGrade", EnumPropertyType.PreConfiguration, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade"}),
			new ContainerPropertyInformation("GptReportWakeupSource", EnumPropertyType.PreConfiguration, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource"}),
			new ContainerPropertyInformation("GptEcucPartitionRef", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef"}),
			new ContainerPropertyInformation("GptKernelEcucPartitionRef", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef"}),
			new ContainerPropertyInformation("GptClockReferencePoint", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint"}),
		};
		#endregion private methods
		#region IModuleContainer explicit interface implementation
		/// <summary>
		/// Sets the short name. In detail sets the name of the container as well as the ShortNameValue parameter to the new name. This
		/// means that these two values are coupled to each other. This function is used when adding a new element to a parameter/container/bypass
		/// list, because the shortname must be defined immediatelly and not first after setting the property (this is a little bit different than
		/// what the autosar standard expects).
		/// </summary>
		/// <param name="name"></param>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		/// <summary>
		/// Returns true if the new short source name fulfils all conditions, otherwise false.
		/// </summary>
		/// <param name="name">the new short name</param>
		/// <returns></returns>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		/// <summary>
		/// The definition reference of this container
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		/// <summary>
		/// The description of this container
		/// </summary>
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
		#endregion IModuleContainer explicit interface implementation
	}
	/// <summary>
	/// The implementation class of the container type <b>GptClockReferencePoint</b>: <i>This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).</i>.<br/>
	/// </summary>
	[System.ComponentModel.Category("GptClockReferencePoint")]
	[System.ComponentModel.Description("This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).")]
	[Browsable(false)]
	[UUIDAttribute("DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
	[ShortNameAttribute("GptClockReferencePoint")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
	[ContainerType(EnumContainerType.Configuration)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class GptClockReferencePoint : ContainerBase, Interfaces.Specific.Revision_2_9_0.IGptClockReferencePoint, IModuleContainer
	{
		#region parameter/container definitions
		/// <summary>
		/// phantom parameter GptDriverConfiguration/GptClockReferencePoint/ID2402[Ref: GptClockReference]
		/// </summary>
		private Parameter<string> _GptClockReference;
		#endregion parameter/container definitions
		#region constructors
		/// <summary>
		/// constructor
		/// </summary>
		public GptClockReferencePoint()
		{
			_init();
		}
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="parent">parent container</param>
		/// <param name="name">name of this container</param>
		public GptClockReferencePoint(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		#endregion constructors
		#region public properties
		/// <summary>
		///  (no long name available)<br/>
		///  Reference to a container of the type McuClockReferencePoint, to select an input clock.
		/// <br/>
		/// Range/Type: reference to container definition McuClockReferencePoint<br/>
		/// Default value: <br/>
		/// OriginAttribute: AUTOSAR_ECUC<br/>
		/// Multiplicity and occurrence in a configuration = [1..1]<br/>
		/// </summary>
		[System.ComponentModel.Category("GptClockReferencePoint")]
		[System.ComponentModel.Description("Reference to a container of the type McuClockReferencePoint, to select an input clock.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference")]
		[ParameterType(EnumParameterType.ParameterDef | EnumParameterType.ReferenceDef)]
		[PropertyType(EnumPropertyType.Value)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
		#endregion public properties
		#region private methods
		/// <summary>
		/// initialize the object, create parameters and containers
		/// </summary>
		private void _init()
		{
			_GptClockReference = new Parameter<string>(this, "GptClockReference");
		}
		/// <summary>
		/// This function returns information about all properties of the container structure. This information could be used to generate a table of this container structure.
		/// </summary>
		/// <returns></returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		/// <summary>
		/// internal array storing the property information
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("GptClockReference", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference"}),
		};
		#endregion private methods
		#region IModuleContainer explicit interface implementation
		/// <summary>
		/// Sets the short name. In detail sets the name of the container as well as the ShortNameValue parameter to the new name. This
		/// means that these two values are coupled to each other. This function is used when adding a new element to a parameter/container/bypass
		/// list, because the shortname must be defined immediatelly and not first after setting the property (this is a little bit different than
		/// what the autosar standard expects).
		/// </summary>
		/// <param name="name"></param>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		/// <summary>
		/// Returns true if the new short source name fulfils all conditions, otherwise false.
		/// </summary>
		/// <param name="name">the new short name</param>
		/// <returns></returns>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		/// <summary>
		/// The definition reference of this container
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		/// <summary>
		/// The description of this container
		/// </summary>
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
		#endregion IModuleContainer explicit interface implementation
	}
}
