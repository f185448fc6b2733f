namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
	using System.Collections.Generic;
	using System.ComponentModel;

	/// <summary>
	/// This container contains the configuration (parameters) of CAN Hardware Objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanHardwareObject")]
	[Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
	[UUID("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
	[ShortName("CanHardwareObject")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ModuleContainer)]
	public class CanHardwareObject : ContainerBase, ICanHardwareObject
	{
		#region Variables

		private Parameter<long?> _CanFdPaddingValue;

		private Parameter<EnumCanHandleType> _CanHandleType;

		private Parameter<long> _CanHwObjectCount;

		private Parameter<EnumCanIdType> _CanIdType;

		private Parameter<long> _CanObjectId;

		private Parameter<EnumCanObjectType> _CanObjectType;

		private Parameter<bool?> _CanTriggerTransmitEnable;

		private Parameter<string> _CanControllerRef;

		private Parameter<string> _CanMainFunctionRWPeriodRef;

		private Containers<CanHwFilter, ICanHwFilter> _CanHwFilter;

		#endregion

		#region Constructors

        /// <summary>
        /// Creates a new instance of the type CanHardwareObject.
        /// </summary>
		public CanHardwareObject()
			: base()
		{
			_init();
		} // ctor


        /// <summary>
        /// Creates a new instance of the type CanHardwareObject.
        /// </summary>
		public CanHardwareObject(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		} // ctor

		#endregion

		#region Properties

		/// <summary>
		/// Specifies the value which is used to pad unspecified data
		/// in CAN FD frames > 8 bytes for transmission. This is necessary
		/// due to the discrete possible values of the DLC if > 8 bytes.
		/// </summary>
		[Category("CanHardwareObject")]
		[Description("Specifies the value which is used to pad unspecified data in CAN FD frames > 8 bytes for transmission. This is necessary due to the discrete possible values of the DLC if > 8 bytes.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Fixed)]
		public long? CanFdPaddingValue
		{
			get
			{
				return this._CanFdPaddingValue.GetValue();
			}
			set
			{
                this._CanFdPaddingValue.SetValue(value);
			}
		} // CanFdPaddingValue

		/// <summary>
		/// Specifies the type (Full-CAN or Basic-CAN) of a hardware object.
		/// </summary>
		[Category("CanHardwareObject")]
		[Description("Specifies the type (Full-CAN or Basic-CAN) of a hardware object.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Fixed)]
		public EnumCanHandleType CanHandleType
		{
			get
			{
				return this._CanHandleType.GetValue();
			}
			set
			{
                this._CanHandleType.SetValue(value);
			}
		} // CanHandleType

		/// <summary>
		/// Number of hardware objects used to implement one HOH. In case
		/// of a HRH this parameter defines the number of elements in the
		/// hardware FIFO or the number of shadow buffers, in case of a
		/// HTH it defines the number of hardware objects used for multiplexed
		/// transmission or for a hardware FIFO used by a FullCAN HTH.
		/// </summary>
		[Category("CanHardwareObject")]
		[Description("Number of hardware objects used to implement one HOH. In case of a HRH this parameter defines the number of elements in the hardware FIFO or the number of shadow buffers, in case of a HTH it defines the number of hardware objects used for multiplexed transmission or for a hardware FIFO used by a FullCAN HTH.")]
		[DefaultValue("1")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount")]
		[MinValue("1")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Fixed)]
		public long CanHwObjectCount
		{
			get
			{
				return this._CanHwObjectCount.GetValue();
			}
			set
			{
                this._CanHwObjectCount.SetValue(value);
			}
		} // CanHwObjectCount

		/// <summary>
		/// Specifies whether the IdValue is of type
		/// </summary>
		[Category("CanHardwareObject")]
		[Description("Specifies whether the IdValue is of type")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Fixed)]
		public EnumCanIdType CanIdType
		{
			get
			{
				return this._CanIdType.GetValue();
			}
			set
			{
                this._CanIdType.SetValue(value);
			}
		} // CanIdType

		/// <summary>
		/// Holds the handle ID of HRH or HTH. The value of this parameter is unique
		/// in a given CAN Driver, and it should start with 0 and continue
		/// without any gaps.
		/// </summary>
		[Category("CanHardwareObject")]
		[Description("Holds the handle ID of HRH or HTH. The value of this parameter is unique in a given CAN Driver, and it should start with 0 and continue without any gaps.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Fixed)]
		public long CanObjectId
		{
			get
			{
				return this._CanObjectId.GetValue();
			}
			set
			{
                this._CanObjectId.SetValue(value);
			}
		} // CanObjectId

		/// <summary>
		/// Specifies if the HardwareObject is used as Transmit or as Receive object
		/// </summary>
		[Category("CanHardwareObject")]
		[Description("Specifies if the HardwareObject is used as Transmit or as Receive object")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Fixed)]
		public EnumCanObjectType CanObjectType
		{
			get
			{
				return this._CanObjectType.GetValue();
			}
			set
			{
                this._CanObjectType.SetValue(value);
			}
		} // CanObjectType

		/// <summary>
		/// This parameter defines if or if not Can supports the trigger-transmit API for this handle.
		/// </summary>
		[Category("CanHardwareObject")]
		[Description("This parameter defines if or if not Can supports the trigger-transmit API for this handle.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Bool)]
		[PropertyType(EnumPropertyType.Fixed)]
		public bool? CanTriggerTransmitEnable
		{
			get
			{
				return this._CanTriggerTransmitEnable.GetValue();
			}
			set
			{
                this._CanTriggerTransmitEnable.SetValue(value);
			}
		} // CanTriggerTransmitEnable

		/// <summary>
		/// Reference to CAN Controller to which the HOH is associated to.
		/// </summary>
		[Category("CanHardwareObject")]
		[Description("Reference to CAN Controller to which the HOH is associated to.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Variable)]
		[DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanControllerRef
		{
			get
			{
				return this._CanControllerRef.GetValue();
			}
			set
			{
                this._CanControllerRef.SetValue(value);
			}
		} // CanControllerRef

		/// <summary>
		/// Reference to CanMainFunctionPeriod
		/// </summary>
		[Category("CanHardwareObject")]
		[Description("Reference to CanMainFunctionPeriod")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Variable)]
		[DestinationRef("/AUTOSAR/EcucDefs/Can/CanGeneral/CanMainFunctionRWPeriods", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanMainFunctionRWPeriodRef
		{
			get
			{
				return this._CanMainFunctionRWPeriodRef.GetValue();
			}
			set
			{
                this._CanMainFunctionRWPeriodRef.SetValue(value);
			}
		} // CanMainFunctionRWPeriodRef

		/// <summary>
		/// This container is only valid for HRHs and contains the configuration
		/// (parameters) of one hardware filter.
		/// </summary>
		[Category("CanHwFilter")]
		[Description("This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.")]
		[UUID("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
		[ShortName("CanHwFilter")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
		[PropertyType(EnumPropertyType.Containers)]
		[Browsable(false)]
		public IContainers<ICanHwFilter> CanHwFilter
		{
			get
			{
				return this._CanHwFilter;
			}
		} // CanHwFilter

		#endregion

		#region Methods

		private void _init()
		{
            this._CanFdPaddingValue = new Parameter<long?>(this, "CanFdPaddingValue");
            this._CanHandleType = new Parameter<EnumCanHandleType>(this, "CanHandleType");
            this._CanHwObjectCount = new Parameter<long>(this, "CanHwObjectCount");
			this._CanHwObjectCount.SetValue(1);
            this._CanIdType = new Parameter<EnumCanIdType>(this, "CanIdType");
            this._CanObjectId = new Parameter<long>(this, "CanObjectId");
            this._CanObjectType = new Parameter<EnumCanObjectType>(this, "CanObjectType");
            this._CanTriggerTransmitEnable = new Parameter<bool?>(this, "CanTriggerTransmitEnable");
            this._CanControllerRef = new Parameter<string>(this, "CanControllerRef");
            this._CanMainFunctionRWPeriodRef = new Parameter<string>(this, "CanMainFunctionRWPeriodRef");
			this._CanHwFilter = new Containers<CanHwFilter, ICanHwFilter>(this, false);
		} // _init

		#region ContainerBase Implementation

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("CanFdPaddingValue", EnumPropertyType.Fixed, new string[] {
						"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue"}), 

			new ContainerPropertyInformation("CanHandleType", EnumPropertyType.Fixed, new string[] {
						"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType"}), 

			new ContainerPropertyInformation("CanHwObjectCount", EnumPropertyType.Fixed, new string[] {
						"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount"}), 

			new ContainerPropertyInformation("CanIdType", EnumPropertyType.Fixed, new string[] {
						"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType"}), 

			new ContainerPropertyInformation("CanObjectId", EnumPropertyType.Fixed, new string[] {
						"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId"}), 

			new ContainerPropertyInformation("CanObjectType", EnumPropertyType.Fixed, new string[] {
						"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType"}), 

			new ContainerPropertyInformation("CanTriggerTransmitEnable", EnumPropertyType.Fixed, new string[] {
						"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable"}), 

			new ContainerPropertyInformation("CanControllerRef", EnumPropertyType.Variable, new string[] {
						"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef"}), 

			new ContainerPropertyInformation("CanMainFunctionRWPeriodRef", EnumPropertyType.Variable, new string[] {
						"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef"}), 

			new ContainerPropertyInformation("CanHwFilter", EnumPropertyType.Containers, new string[] {
						"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter"}), 

		}; // propertyInformation

		/// <inheritdoc/>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return CanHardwareObject.propertyInformation;
		}

		#endregion

		#region IModuleContainer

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
		#endregion // IModuleContainer

		#endregion
	} // CanHardwareObject
} // torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
