using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
	/// This container contains the configuration (parameters) of CAN Hardware Objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), 
	Category("CanHardwareObject")]
	[Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
	[UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
	[ShortNameAttribute("CanHardwareObject")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Simple)]

	public class CanHardwareObject : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanHardwareObject
	{
		// Constructors
		public CanHardwareObject():base()
		{
			_init();
		}

		public CanHardwareObject(IContainerHome parent, string name):base(parent, name)
		{
			_init();
		}
		// Public members
		/// <summary>
		/// Specifies the value which is used to pad unspecified data in CAN FD frames &gt; 8 bytes for transmission. This is necessary due to the discrete possible values of the DLC if &gt; 8 bytes.
		/// </summary>
		[Category("CanHardwareObject"), Description("Specifies the value which is used to pad unspecified data in CAN FD frames > 8 bytes for transmission. This is necessary due to the discrete possible values of the DLC if > 8 bytes."), DefaultValue("0"), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue"), MinValueAttribute("0"), MaxValueAttribute("255"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyTypeAttribute(EnumPropertyType.Property)]
		public long? CanFdPaddingValue
		{
			get 
			{
				return _CanFdPaddingValue.GetValue();
			}
			set 
			{
				_CanFdPaddingValue.SetValue(value);
			}
		}
		private Parameter<long?> _CanFdPaddingValue;
		/// <summary>
		/// Specifies the type (Full-CAN or Basic-CAN) of a hardware object.
		/// </summary>
		[Category("CanHardwareObject"), Description("Specifies the type (Full-CAN or Basic-CAN) of a hardware object."), DefaultValue(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Enumeration), PropertyTypeAttribute(EnumPropertyType.Property)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanHandleType CanHandleType
		{
			get 
			{
				return _CanHandleType.GetValue();
			}
			set 
			{
				_CanHandleType.SetValue(value);
			}
		}
		private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanHandleType> _CanHandleType;
		/// <summary>
		/// Number of hardware objects used to implement one HOH. In case of a HRH this parameter defines the number of elements in the hardware FIFO or the number of shadow buffers, in case of a HTH it defines the number of hardware objects used for multiplexed transmission or for a hardware FIFO used by a FullCAN HTH.
		/// </summary>
		[Category("CanHardwareObject"), Description("Number of hardware objects used to implement one HOH. In case of a HRH this parameter defines the number of elements in the hardware FIFO or the number of shadow buffers, in case of a HTH it defines the number of hardware objects used for multiplexed transmission or for a hardware FIFO used by a FullCAN HTH."), DefaultValue("1"), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount"), MinValueAttribute("1"), MaxValueAttribute("65535"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Integer), PropertyTypeAttribute(EnumPropertyType.Property)]
		public long CanHwObjectCount
		{
			get 
			{
				return _CanHwObjectCount.GetValue();
			}
			set 
			{
				_CanHwObjectCount.SetValue(value);
			}
		}
		private Parameter<long> _CanHwObjectCount;
		/// <summary>
		/// Specifies whether the IdValue is of type
		/// </summary>
		[Category("CanHardwareObject"), Description("Specifies whether the IdValue is of type"), DefaultValue(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Enumeration), PropertyTypeAttribute(EnumPropertyType.Property)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanIdType CanIdType
		{
			get 
			{
				return _CanIdType.GetValue();
			}
			set 
			{
				_CanIdType.SetValue(value);
			}
		}
		private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanIdType> _CanIdType;
		/// <summary>
		/// Holds the handle ID of HRH or HTH. The value of this parameter is unique in a given CAN Driver, and it should start with 0 and continue without any gaps.
		/// </summary>
		[Category("CanHardwareObject"), Description("Holds the handle ID of HRH or HTH. The value of this parameter is unique in a given CAN Driver, and it should start with 0 and continue without any gaps."), DefaultValue(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId"), MinValueAttribute("0"), MaxValueAttribute("65535"), SymbolicNameValueAttribute(true), ParameterTypeAttribute(EnumParameterType.Integer), PropertyTypeAttribute(EnumPropertyType.Property)]
		public long CanObjectId
		{
			get 
			{
				return _CanObjectId.GetValue();
			}
			set 
			{
				_CanObjectId.SetValue(value);
			}
		}
		private Parameter<long> _CanObjectId;
		/// <summary>
		/// Specifies if the HardwareObject is used as Transmit or as Receive object
		/// </summary>
		[Category("CanHardwareObject"), Description("Specifies if the HardwareObject is used as Transmit or as Receive object"), DefaultValue(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Enumeration), PropertyTypeAttribute(EnumPropertyType.Property)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanObjectType CanObjectType
		{
			get 
			{
				return _CanObjectType.GetValue();
			}
			set 
			{
				_CanObjectType.SetValue(value);
			}
		}
		private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanObjectType> _CanObjectType;
		/// <summary>
		/// This parameter defines if or if not Can supports the trigger-transmit API for this handle.
		/// </summary>
		[Category("CanHardwareObject"), Description("This parameter defines if or if not Can supports the trigger-transmit API for this handle."), DefaultValue("false"), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.Boolean), PropertyTypeAttribute(EnumPropertyType.Property)]
		public bool? CanTriggerTransmitEnable
		{
			get 
			{
				return _CanTriggerTransmitEnable.GetValue();
			}
			set 
			{
				_CanTriggerTransmitEnable.SetValue(value);
			}
		}
		private Parameter<bool?> _CanTriggerTransmitEnable;
		/// <summary>
		/// Reference to CAN Controller to which the HOH is associated to.
		/// </summary>
		[Category("CanHardwareObject"), Description("Reference to CAN Controller to which the HOH is associated to."), DefaultValue(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef"), ParameterTypeAttribute(EnumParameterType.ForeignReference), PropertyTypeAttribute(EnumPropertyType.Reference), DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanControllerRef
		{
			get 
			{
				return _CanControllerRef.GetValue();
			}
			set 
			{
				_CanControllerRef.SetValue(value);
			}
		}
		private Parameter<string> _CanControllerRef;
		/// <summary>
		/// Reference to CanMainFunctionPeriod
		/// </summary>
		[Category("CanHardwareObject"), Description("Reference to CanMainFunctionPeriod"), DefaultValue(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef"), ParameterTypeAttribute(EnumParameterType.ForeignReference), PropertyTypeAttribute(EnumPropertyType.Reference), DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanGeneral/CanMainFunctionRWPeriods", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanMainFunctionRWPeriodRef
		{
			get 
			{
				return _CanMainFunctionRWPeriodRef.GetValue();
			}
			set 
			{
				_CanMainFunctionRWPeriodRef.SetValue(value);
			}
		}
		private Parameter<string> _CanMainFunctionRWPeriodRef;
		/// <summary>
		/// This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.
		/// </summary>
		[Category("CanHwFilter"), Description("This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter."), UUIDAttribute("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7"), ShortNameAttribute("CanHwFilter"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter"), PropertyTypeAttribute(EnumPropertyType.Container), Browsable(false)]
		public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanHwFilter> CanHwFilter
		{
			get 
			{
				return _CanHwFilter;
			}
		}
		private Containers<CanHwFilter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanHwFilter> _CanHwFilter;
		// Private methods
		private void _init()
		{
			_CanFdPaddingValue = new Parameter<long?>(this, "CanFdPaddingValue");
			_CanHandleType = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanHandleType>(this, "CanHandleType");
			_CanHwObjectCount = new Parameter<long>(this, "CanHwObjectCount");
			_CanHwObjectCount.SetValue(1);
			_CanIdType = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanIdType>(this, "CanIdType");
			_CanObjectId = new Parameter<long>(this, "CanObjectId");
			_CanObjectType = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanObjectType>(this, "CanObjectType");
			_CanTriggerTransmitEnable = new Parameter<bool?>(this, "CanTriggerTransmitEnable");
			_CanControllerRef = new Parameter<string>(this, "CanControllerRef");
			_CanMainFunctionRWPeriodRef = new Parameter<string>(this, "CanMainFunctionRWPeriodRef");
			_CanHwFilter = new Containers<CanHwFilter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanHwFilter>(this, false);
		}

		public  override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("CanFdPaddingValue", EnumPropertyType.Property, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue"}),
			new ContainerPropertyInformation("CanHandleType", EnumPropertyType.Property, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType"}),
			new ContainerPropertyInformation("CanHwObjectCount", EnumPropertyType.Property, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount"}),
			new ContainerPropertyInformation("CanIdType", EnumPropertyType.Property, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType"}),
			new ContainerPropertyInformation("CanObjectId", EnumPropertyType.Property, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId"}),
			new ContainerPropertyInformation("CanObjectType", EnumPropertyType.Property, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType"}),
			new ContainerPropertyInformation("CanTriggerTransmitEnable", EnumPropertyType.Property, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable"}),
			new ContainerPropertyInformation("CanControllerRef", EnumPropertyType.Reference, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef"}),
			new ContainerPropertyInformation("CanMainFunctionRWPeriodRef", EnumPropertyType.Reference, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef"}),
			new ContainerPropertyInformation("CanHwFilter", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter"})
		};
		// IModuleContainer implementation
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
