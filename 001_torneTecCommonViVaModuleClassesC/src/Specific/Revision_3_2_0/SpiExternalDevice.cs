/*
 * Holds the SPI communication settings of one external device as a configuration container,
 * exposing ten typed properties that read and write through per-parameter Parameter<T> objects
 * owned by the instance. Both constructors call _init, which creates every Parameter<T> with this
 * container as owner and a name equal to its property name; only the baud rate is given a starting
 * value there. Each property getter and setter forwards straight to its Parameter<T>, so any
 * storage, checking or change handling lives in that class and not here. GetPropertyInformation
 * hands out one static table that describes the same ten names as parameters or references. The
 * explicit IModuleContainer members forward to the ContainerBase implementations.
 */
#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	using System;
	using System.CodeDom.Compiler;
	using torneTec.CmnEcuConfigBaseServices;
	using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
	
	
	/// <summary>
	/// The communication settings of an external device. Closely linked to SpiJob.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
	[global::System.ComponentModel.DescriptionAttribute("The communication settings of an external device. Closely linked to SpiJob.")]
	[UUIDAttribute("DSECUC:9ee6b0f8-43f3-4ecd-adcf-fe406463632c")]
	[ShortNameAttribute("SpiExternalDevice")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
	[ContainerTypeAttribute(EnumContainerType.Definition)]
	public class SpiExternalDevice : ContainerBase, Interfaces.Specific.Revision_3_2_0.ISpiExternalDevice
	{
		
		/// <summary>
		/// Each backing field below is created only in _init and is null before it runs, so every
		/// property accessor depends on a constructor having called _init first.
		/// </summary>
		private Parameter<double> _SpiBaudrate;
		
		private Parameter<string> _SpiCsIdentifier;
		
		private Parameter<Interfaces.Specific.Revision_3_2_0.EnumSpiCsPolarity> _SpiCsPolarity;
		
		/// <summary>
		/// The wrapped type is Nullable because this parameter has a lower multiplicity of 0, so a
		/// configuration may leave it without a value.
		/// </summary>
		private Parameter<global::System.Nullable<Interfaces.Specific.Revision_3_2_0.EnumSpiCsSelection>> _SpiCsSelection;
		
		private Parameter<Interfaces.Specific.Revision_3_2_0.EnumSpiDataShiftEdge> _SpiDataShiftEdge;
		
		private Parameter<bool> _SpiEnableCs;
		
		private Parameter<Interfaces.Specific.Revision_3_2_0.EnumSpiHwUnit> _SpiHwUnit;
		
		private Parameter<Interfaces.Specific.Revision_3_2_0.EnumSpiShiftClockIdleLevel> _SpiShiftClockIdleLevel;
		
		private Parameter<double> _SpiTimeClk2Cs;
		
		/// <summary>
		/// The reference target is kept as a plain string rather than as a typed container object.
		/// </summary>
		private Parameter<string> _SpiDeviceModuleAssignment;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public SpiExternalDevice() : 
				base()
		{
			// _init has to run in every constructor, because every getter and setter dereferences
			// a backing field with no null check and would throw a NullReferenceException
			// otherwise.
			_init();
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">The parent object.</param>
		/// <param name="name">This name.</param>
		public SpiExternalDevice(IContainerHome parent, string name) : 
				base(parent, name)
		{
			// _init runs after base(parent, name) has completed, so the base part of this object
			// is constructed before the parameters are created with this as their owner.
			_init();
		}
		
		/// <summary>
		/// This parameter is the communication baudrate - This parameter allows
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
		[global::System.ComponentModel.DescriptionAttribute("This parameter is the communication baudrate - This parameter allows")]
		[global::System.ComponentModel.DefaultValueAttribute("1000000")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate")]
		[MinValueAttribute("0")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FLOAT)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		public double SpiBaudrate
		{
			// Returns whatever the Parameter<double> holds, which is 1000000.0 right after
			// construction unless a caller has set it since.
			get
			{
				return _SpiBaudrate.GetValue();
			}
			set
			{
				// The value is handed over unchecked here; the MinValue of 0 is only declared in
				// the attributes, and any enforcement would have to happen inside Parameter<T>.
				_SpiBaudrate.SetValue(value);
			}
		}
		
		/// <summary>
		/// This parameter is the symbolic name to identify the Chip Select (CS) allocated to this Job.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
		[global::System.ComponentModel.DescriptionAttribute("This parameter is the symbolic name to identify the Chip Select (CS) allocated to th" +
				"is Job.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier")]
		[SymbolicNameValueAttribute(true)]
		[ParameterTypeAttribute(EnumParameterType.STRING)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		public string SpiCsIdentifier
		{
			get
			{
				// Returns the symbolic chip select name as stored; no empty or null check is made
				// at this level.
				return _SpiCsIdentifier.GetValue();
			}
			set
			{
				_SpiCsIdentifier.SetValue(value);
			}
		}
		
		/// <summary>
		/// This parameter defines the active polarity of Chip Select.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
		[global::System.ComponentModel.DescriptionAttribute("This parameter defines the active polarity of Chip Select.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		public Interfaces.Specific.Revision_3_2_0.EnumSpiCsPolarity SpiCsPolarity
		{
			get
			{
				return _SpiCsPolarity.GetValue();
			}
			set
			{
				// Stores the enum value as given; this class does not check it against SpiEnableCs
				// or any other setting.
				_SpiCsPolarity.SetValue(value);
			}
		}
		
		/// <summary>
		/// When the Chip select handling is enabled (see SpiEnableCs), then this parameter specifies if the chip select is handled automatically by Peripheral HW engine or via general purpose IO by Spi driver.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
		[global::System.ComponentModel.DescriptionAttribute("When the Chip select handling is enabled (see SpiEnableCs), then this parameter s" +
				"pecifies if the chip select is handled automatically by Peripheral HW engine or" +
				" via general purpose IO by Spi driver.")]
		[global::System.ComponentModel.DefaultValueAttribute("CS_VIA_PERIPHERAL_ENGINE")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		public global::System.Nullable<Interfaces.Specific.Revision_3_2_0.EnumSpiCsSelection> SpiCsSelection
		{
			get
			{
				// Callers must be ready for a null result, because the type allows one and _init
				// does not set a value even though the attribute names CS_VIA_PERIPHERAL_ENGINE as
				// the default.
				return _SpiCsSelection.GetValue();
			}
			set
			{
				// Passing null is valid for this property's type, and it is how the optional
				// parameter is left without a value.
				_SpiCsSelection.SetValue(value);
			}
		}
		
		/// <summary>
		/// This parameter defines the SPI data shift edge.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
		[global::System.ComponentModel.DescriptionAttribute("This parameter defines the SPI data shift edge.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		public Interfaces.Specific.Revision_3_2_0.EnumSpiDataShiftEdge SpiDataShiftEdge
		{
			get
			{
				return _SpiDataShiftEdge.GetValue();
			}
			set
			{
				_SpiDataShiftEdge.SetValue(value);
			}
		}
		
		/// <summary>
		/// This parameter enables or not the Chip Select handling functions. If this parameter is enabled then parameter SpiCsSelection further details the type of chip selection.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
		[global::System.ComponentModel.DescriptionAttribute("This parameter enables or not the Chip Select handling functions. If this paramet" +
				"er is enabled then parameter SpiCsSelection further details the type of chip sel" +
				"ection.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		public bool SpiEnableCs
		{
			get
			{
				// The description says SpiCsSelection only matters when this flag is true, but
				// neither accessor links the two values; any such rule has to be applied by
				// whoever reads the configuration.
				return _SpiEnableCs.GetValue();
			}
			set
			{
				_SpiEnableCs.SetValue(value);
			}
		}
		
		/// <summary>
		/// This parameter is the symbolic name to identify the HW SPI Hardware
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
		[global::System.ComponentModel.DescriptionAttribute("This parameter is the symbolic name to identify the HW SPI Hardware")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		public Interfaces.Specific.Revision_3_2_0.EnumSpiHwUnit SpiHwUnit
		{
			get
			{
				return _SpiHwUnit.GetValue();
			}
			set
			{
				// Stores the chosen hardware unit enum as given, with no cross-check against other
				// devices that may use the same unit.
				_SpiHwUnit.SetValue(value);
			}
		}
		
		/// <summary>
		/// This parameter defines the SPI shift clock idle level.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
		[global::System.ComponentModel.DescriptionAttribute("This parameter defines the SPI shift clock idle level.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		public Interfaces.Specific.Revision_3_2_0.EnumSpiShiftClockIdleLevel SpiShiftClockIdleLevel
		{
			get
			{
				return _SpiShiftClockIdleLevel.GetValue();
			}
			set
			{
				_SpiShiftClockIdleLevel.SetValue(value);
			}
		}
		
		/// <summary>
		/// Timing between clock and chip select (in seconds) - This parameter allows to use a range of values from 0 up to 0.0001 seconds.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
		[global::System.ComponentModel.DescriptionAttribute("Timing between clock and chip select (in seconds) - This parameter allows to use a" +
				" range of values from 0 up to 0.0001 seconds.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("1E-4")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FLOAT)]
		[PropertyTypeAttribute(EnumPropertyType.Property)]
		public double SpiTimeClk2Cs
		{
			get
			{
				return _SpiTimeClk2Cs.GetValue();
			}
			set
			{
				// The attributes declare a range of 0 to 1E-4 seconds, but this setter checks
				// nothing. For example, 5E-5 (50 microseconds) lies inside the range, and 2E-4 is
				// passed on unchanged.
				_SpiTimeClk2Cs.SetValue(value);
			}
		}
		
		/// <summary>
		/// Reference to the external device configuration used by the Spi.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
		[global::System.ComponentModel.DescriptionAttribute("Reference to the external device configuration used by the Spi.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[DestinationRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[DestinationRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string SpiDeviceModuleAssignment
		{
			get
			{
				return _SpiDeviceModuleAssignment.GetValue();
			}
			set
			{
				// The string is stored as given and is not checked against the two DestinationRef
				// container definitions declared above, SpiDevConfig and SpiDevGeneral.
				_SpiDeviceModuleAssignment.SetValue(value);
			}
		}

		/// <summary>
		/// Creates all ten Parameter&lt;T&gt; objects, passing this as owner and a name that
		/// matches both the property name and its entry in propertyInformation. Keep all three in
		/// step when renaming or adding a parameter, or the lookup by name will disagree with the
		/// table.
		/// </summary>
		private void _init()
		{
			this._SpiBaudrate = new Parameter<double>(this, "SpiBaudrate");
			// Only the baud rate gets a value here: 1000000.0, which matches its DefaultValue
			// attribute "1000000". None of the other DefaultValue attributes is applied by this
			// method.
			this._SpiBaudrate.SetValue(1000000.0);
			this._SpiCsIdentifier = new Parameter<string>(this, "SpiCsIdentifier");
			this._SpiCsPolarity = new Parameter<Interfaces.Specific.Revision_3_2_0.EnumSpiCsPolarity>(this, "SpiCsPolarity");
			// No value is set for SpiCsSelection, so what it returns before the first set depends
			// on Parameter<T>.
			this._SpiCsSelection = new Parameter<global::System.Nullable<Interfaces.Specific.Revision_3_2_0.EnumSpiCsSelection>>(this, "SpiCsSelection");
			this._SpiDataShiftEdge = new Parameter<Interfaces.Specific.Revision_3_2_0.EnumSpiDataShiftEdge>(this, "SpiDataShiftEdge");
			this._SpiEnableCs = new Parameter<bool>(this, "SpiEnableCs");
			this._SpiHwUnit = new Parameter<Interfaces.Specific.Revision_3_2_0.EnumSpiHwUnit>(this, "SpiHwUnit");
			this._SpiShiftClockIdleLevel = new Parameter<Interfaces.Specific.Revision_3_2_0.EnumSpiShiftClockIdleLevel>(this, "SpiShiftClockIdleLevel");
			this._SpiTimeClk2Cs = new Parameter<double>(this, "SpiTimeClk2Cs");
			// The reference parameter is created without a value; the link is only set later
			// through the SpiDeviceModuleAssignment setter.
			this._SpiDeviceModuleAssignment = new Parameter<string>(this, "SpiDeviceModuleAssignment");
		}
		
		/// <summary>
		/// Returns information on available parameter and reference properties for a container.
		/// </summary>
		/// <returns>An enumerable <see cref="ContainerPropertyInformation"/> object that provides information on parameter and reference properties.</returns>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			// Returns the one static array that every instance shares, so the same ten entries
			// come back no matter what state the instance is in.
			return propertyInformation;
		}
		
		/// <summary>
		/// Built once when the type is initialised. It lists nine entries as
		/// EnumPropertyType.Property and one, SpiDeviceModuleAssignment, as
		/// EnumPropertyType.Reference, each with the same definition path as the property's
		/// DefinitionRefAttribute. Order and names must stay consistent with _init and with the
		/// properties.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("SpiBaudrate", 
                EnumPropertyType.Property, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate"}), 
            new ContainerPropertyInformation("SpiCsIdentifier", 
                EnumPropertyType.Property, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier"}), 
            new ContainerPropertyInformation("SpiCsPolarity", 
                EnumPropertyType.Property, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity"}), 
            new ContainerPropertyInformation("SpiCsSelection", 
                EnumPropertyType.Property, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection"}), 
            new ContainerPropertyInformation("SpiDataShiftEdge", 
                EnumPropertyType.Property, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge"}), 
            new ContainerPropertyInformation("SpiEnableCs", 
                EnumPropertyType.Property, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs"}), 
            new ContainerPropertyInformation("SpiHwUnit", EnumPropertyType.Property, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit"}), 
            new ContainerPropertyInformation("SpiShiftClockIdleLevel", 
                EnumPropertyType.Property, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel"}), 
            new ContainerPropertyInformation("SpiTimeClk2Cs", 
                EnumPropertyType.Property, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs"}), 
            new ContainerPropertyInformation("SpiDeviceModuleAssignment", 
                EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment"})};

        /// <summary>
        /// Explicit interface members are reachable only through an IModuleContainer reference;
        /// this one just delegates the rename to ContainerBase.SetName.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            // Delegates to ContainerBase.CheckSetName, so this container applies exactly the base
            // class's name check with no extra rules of its own.
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference 
        { 
            get
            {
                // Returns the base class's definition reference, which can differ from the
                // per-property DefinitionRefAttribute paths declared on this class.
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
                // Writes the description straight through to ContainerBase, so a read through the
                // interface returns what the base class stores.
                base.Description = value;
            }
        }
    }
}

#pragma warning restore 1591
