using System;
using System.Collections.Generic;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Collections;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using EnumAdcClockSource= torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumAdcClockSource;
using EnumAdcHwUnitId= torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumAdcHwUnitId;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	#region ...Adc

	#region Class Adc

	/// <summary class="Adc" target="en" title="Adc" UUID="DSECUC:bb9c64b8-7f88-44ce-9ba7-2d43e578a811">
	///  Configuration of the Adc (Analog Digital Conversion) module.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Adc")]
    [Description(@"Configuration of the Adc (Analog Digital Conversion) module.")]
    [UUID(@"DSECUC:bb9c64b8-7f88-44ce-9ba7-2d43e578a811")]
    [ShortName(@"Adc")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Adc")]
    [SupportedConfigVariant(@"VARIANT-POST-BUILD")]
    [SupportedConfigVariant(@"VARIANT-PRE-COMPILE")]
    public class Adc : torneTec.CmnEcuConfigBaseServices.Module, IAdc, IAdc_AdcConfigSet, IAdc_AdcGeneral, IAdc_AdcPublishedInformation
    {
        #region Declarations

        #region AdcConfigSet

        /// <summary class="Adc" target="en" title="AdcConfigSet" UUID="DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157">
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.
        /// </summary>
        Container<AdcConfigSet> _AdcConfigSet= null;

		#endregion
		#region AdcGeneral

		/// <summary class="Adc" target="en" title="AdcGeneral" UUID="DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0">
		/// General configuration (parameters) of the ADC Driver software module.
		/// </summary>
		Container<AdcGeneral> _AdcGeneral= null;

		#endregion
		#region AdcPublishedInformation

		/// <summary class="Adc" target="en" title="AdcPublishedInformation" UUID="DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc">
		/// Additional published parameters not covered by Common Published Information.
		/// Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.
		/// </summary>
		Container<AdcPublishedInformation> _AdcPublishedInformation= null;

		#endregion
		#endregion

		#region Constructors

		public Adc(ModuleManager moduleManager) : base(moduleManager)
	    {
	        this.NamespaceURI = @"http://autosar.org/schema/r4.0";
	        this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
	        this.RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Adc";
	        this.DefinitionReference = @"/torneTec_Sim/Adc";
	        this.parameterDefinitionVersion = @"2.9.0";

            #region Initials
            this._AdcConfigSet= new Container<AdcConfigSet>(this);
			this._AdcGeneral= new Container<AdcGeneral>(this);
			this._AdcPublishedInformation= new Container<AdcPublishedInformation>(this);
			#endregion
		}

        #endregion

        #region Properties

        /// <summary>
        /// Gets the default interface for this module.
        /// </summary>
        public override Type ImplementedInterface => typeof(IAdc);

        #region AdcConfigSet

        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.
        /// </summary>
        [Category(@"AdcConfigSet")]
        [Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
        [UUID(@"DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
        [ShortName(@"AdcConfigSet")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet")]
        [PropertyType(EnumPropertyType.MustDo)]
        [Browsable(false)]
        public IAdcConfigSet AdcConfigSet => this._AdcConfigSet.Item;

        #endregion
		#region AdcGeneral

		/// <summary>
		/// General configuration (parameters) of the ADC Driver software module.
		/// </summary>
		[Category(@"AdcGeneral")]
		[Description(@"General configuration (parameters) of the ADC Driver software module.")]
		[UUID(@"DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
		[ShortName(@"AdcGeneral")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Adc/AdcGeneral")]
		[PropertyType(EnumPropertyType.MustDo)]
        [Browsable(false)]
        public IAdcGeneral AdcGeneral => this._AdcGeneral.Item;

        #endregion
		#region AdcPublishedInformation

		/// <summary>
		/// Additional published parameters not covered by Common Published Information.
		/// Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.
		/// </summary>
		[Category(@"AdcPublishedInformation")]
		[Description(@"Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
		[UUID(@"DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
		[ShortName(@"AdcPublishedInformation")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Adc/AdcPublishedInformation")]
		[PropertyType(EnumPropertyType.MustDo)]
        [Browsable(false)]
        public IAdcPublishedInformation AdcPublishedInformation => this._AdcPublishedInformation.Item;

        #endregion
		#endregion

		#region Protected/Internal Methods
		#endregion

		#region Public Methods

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
	    {
			return propertyInformation;
		}

        #endregion

        #region Private
        #region Properties Info

        private static ContainerPropertyInformation[] propertyInformation= new ContainerPropertyInformation[] 
		{
			new ContainerPropertyInformation(@"AdcConfigSet", EnumPropertyType.MustDo, new List<string>() { @"/torneTec_Sim/Adc/AdcConfigSet", }),
			new ContainerPropertyInformation(@"AdcGeneral", EnumPropertyType.MustDo, new List<string>() { @"/torneTec_Sim/Adc/AdcGeneral", }),
			new ContainerPropertyInformation(@"AdcPublishedInformation", EnumPropertyType.MustDo, new List<string>() { @"/torneTec_Sim/Adc/AdcPublishedInformation", })

		};
		#endregion

		#endregion
	}
	#endregion

	#region AdcConfigSet

	/// <summary class="AdcConfigSet" target="en" title="AdcConfigSet" UUID="DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157">
	/// This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"AdcConfigSet")]
    [Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
    [UUID(@"DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
    [ShortName(@"AdcConfigSet")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class AdcConfigSet : ContainerBase, IAdcConfigSet
    {
        #region Declarations

        #region AdcHwUnit

        /// <summary class="AdcConfigSet" target="en" title="AdcHwUnit" UUID="DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13">
        /// This container contains the Driver configuration (parameters) depending on grouping of channels
        /// </summary>
        Containers<AdcHwUnit, IAdcHwUnit> _AdcHwUnit= null;

        #endregion
        #endregion

        #region Constructors

        public AdcConfigSet()
        { _init(); }

        public AdcConfigSet(IContainerHome parent, string name) : base(parent, name)
		{_init();}

		#endregion

		#region Properties

		#region AdcHwUnit

		/// <summary>
		/// This container contains the Driver configuration (parameters) depending on grouping of channels
		/// </summary>
		[Category(@"AdcHwUnit")]
		[Description(@"This container contains the Driver configuration (parameters) depending on grouping of channels")]
		[UUID(@"DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
		[ShortName(@"AdcHwUnit")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"")]
		[DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
		[PropertyType(EnumPropertyType.MustDo)]
        [Browsable(false)]
        public IContainers<IAdcHwUnit> AdcHwUnit => _AdcHwUnit;

        #endregion
        #endregion

        #region Private
        private void _init()
        {
            this._AdcHwUnit= new Containers<AdcHwUnit, IAdcHwUnit>(this, false);
        }
        #region Properties Info
        private static ContainerPropertyInformation[] propertyInformation= new ContainerPropertyInformation[] 
		{
			new ContainerPropertyInformation(@"AdcHwUnit", EnumPropertyType.MustDo, new List<string>() { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit", })
		};
		#endregion

		#endregion

		#region Public Methods
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

	    #endregion

        #region Interface Implementation IModuleContainer
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        Boolean IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        String IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        String IModuleContainer.Description
        {
            get { return base.Description; }
            set{ base.Description= value;}
        }
        #endregion
    }
	#endregion

	#region AdcHwUnit

	/// <summary class="AdcHwUnit" target="en" title="AdcHwUnit" UUID="DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13">
	/// This container contains the Driver configuration (parameters) depending on grouping of channels
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"AdcHwUnit")]
    [Description(@"This container contains the Driver configuration (parameters) depending on grouping of channels")]
    [UUID(@"DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
    [ShortName(@"AdcHwUnit")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class AdcHwUnit : ContainerBase, IAdcHwUnit
    {
        #region Declarations

        #region AdcClockFrequency

        /// <summary class="AdcHwUnit" target="en" title="AdcClockFrequency">
        /// Frequency of the local Adc Hardware Unit clock.
        ///			This parameter is compulsory for the implementation on torneTec platforms, because the platform needs to simulate this frequency and cannot draw this information from the hardware. (kHz) 
        /// </summary>
        Parameter<Int64> _AdcClockFrequency= null;

		#endregion
		#region AdcClockSource

		/// <summary class="AdcHwUnit" target="en" title="AdcClockSource">
		/// The ADC module specific clock input for the conversion  unit can
		/// </summary>
		Parameter<EnumAdcClockSource?> _AdcClockSource= null;

		#endregion
		#region AdcHwUnitId

		/// <summary class="AdcHwUnit" target="en" title="AdcHwUnitId">
		/// Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.
		/// </summary>
		Parameter<EnumAdcHwUnitId> _AdcHwUnitId= null;

		#endregion
		#region AdcPrescale

		/// <summary class="AdcHwUnit" target="en" title="AdcPrescale">
		/// Optional ADC module specific clock prescale factor, if supported by hardware.
		/// </summary>
		Parameter<Int64> _AdcPrescale= null;

		#endregion

		#region AdcChannel

		/// <summary class="AdcHwUnit" target="en" title="AdcChannel" UUID="DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a">
		/// This container contains the channel configuration (parameters) depending on the hardware capability.
		/// </summary>
		Containers<AdcChannel, IAdcChannel> _AdcChannel= null;

		#endregion
		#region AdcGroup

		/// <summary class="AdcHwUnit" target="en" title="AdcGroup" UUID="DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f">
		/// This container contains the Group configuration (parameters).
		/// </summary>
		Containers<AdcGroup, IAdcGroup> _AdcGroup= null;

        #endregion
        #endregion

        #region Constructors

        public AdcHwUnit()
        { _init(); }

        public AdcHwUnit(IContainerHome parent, string name) : base(parent, name)
		{_init();}

		#endregion

		#region Properties

		#region AdcClockFrequency

		/// <summary>
		/// Frequency of the local Adc Hardware Unit clock.
		///			This parameter is compulsory for the implementation on torneTec platforms, because the platform needs to simulate this frequency and cannot draw this information from the hardware. (kHz) 
		/// </summary>
		[Category(@"AdcHwUnit")]
		[Description("Frequency of the local Adc Hardware Unit clock.\r\n\t\t\tThis parameter is compulsory for the implementation on torneTec platforms, because the platform needs to simulate this frequency and cannot draw this information from the hardware. (kHz) ")]
		[DefaultValue(@"25")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency")]
		[MinValue(@"0")]
		[MaxValue(@"65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Editable)]
        public Int64 AdcClockFrequency
        {
            get { return (Int64)this._AdcClockFrequency.GetValue(); }
            set { this._AdcClockFrequency.SetValue(value ); }
        }

        #endregion
		#region AdcClockSource

		/// <summary>
		/// The ADC module specific clock input for the conversion  unit can
		/// </summary>
		[Category(@"AdcHwUnit")]
		[Description(@"The ADC module specific clock input for the conversion  unit can")]
		[DefaultValue(@"")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Editable)]
        public EnumAdcClockSource? AdcClockSource
        {
            get { return (EnumAdcClockSource?)this._AdcClockSource.GetValue(); }
            set { this._AdcClockSource.SetValue(value ); }
        }

        #endregion
		#region AdcHwUnitId

		/// <summary>
		/// Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.
		/// </summary>
		[Category(@"AdcHwUnit")]
		[Description(@"Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.")]
		[DefaultValue(@"")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Editable)]
        public EnumAdcHwUnitId AdcHwUnitId
        {
            get { return (EnumAdcHwUnitId)this._AdcHwUnitId.GetValue(); }
            set { this._AdcHwUnitId.SetValue(value ); }
        }

        #endregion
		#region AdcPrescale

		/// <summary>
		/// Optional ADC module specific clock prescale factor, if supported by hardware.
		/// </summary>
		[Category(@"AdcHwUnit")]
		[Description(@"Optional ADC module specific clock prescale factor, if supported by hardware.")]
		[DefaultValue(@"1")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale")]
		[MinValue(@"0")]
		[MaxValue(@"65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Editable)]
        public Int64 AdcPrescale
        {
            get { return (Int64)this._AdcPrescale.GetValue(); }
            set { this._AdcPrescale.SetValue(value ); }
        }

        #endregion
		#region AdcChannel

		/// <summary>
		/// This container contains the channel configuration (parameters) depending on the hardware capability.
		/// </summary>
		[Category(@"AdcChannel")]
		[Description(@"This container contains the channel configuration (parameters) depending on the hardware capability.")]
		[UUID(@"DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
		[ShortName(@"AdcChannel")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"")]
		[DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
		[PropertyType(EnumPropertyType.MustDo)]
        [Browsable(false)]
        public IContainers<IAdcChannel> AdcChannel => _AdcChannel;

        #endregion
		#region AdcGroup

		/// <summary>
		/// This container contains the Group configuration (parameters).
		/// </summary>
		[Category(@"AdcGroup")]
		[Description(@"This container contains the Group configuration (parameters).")]
		[UUID(@"DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
		[ShortName(@"AdcGroup")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"")]
		[DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
		[PropertyType(EnumPropertyType.MustDo)]
        [Browsable(false)]
        public IContainers<IAdcGroup> AdcGroup => _AdcGroup;

        #endregion
        #endregion

        #region Private
        private void _init()
        {
            this._AdcClockFrequency= new Parameter<Int64>(this, "AdcClockFrequency");
                this._AdcClockFrequency.SetValue(25);
            this._AdcClockSource= new Parameter<EnumAdcClockSource?>(this, "AdcClockSource");
            this._AdcHwUnitId= new Parameter<EnumAdcHwUnitId>(this, "AdcHwUnitId");
            this._AdcPrescale= new Parameter<Int64>(this, "AdcPrescale");
                this._AdcPrescale.SetValue(1);
            this._AdcChannel= new Containers<AdcChannel, IAdcChannel>(this, false);
            this._AdcGroup= new Containers<AdcGroup, IAdcGroup>(this, false);
        }
        #region Properties Info
        private static ContainerPropertyInformation[] propertyInformation= new ContainerPropertyInformation[] 
		{
			new ContainerPropertyInformation(@"AdcClockFrequency", EnumPropertyType.Editable, new List<string>() { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency", }),
			new ContainerPropertyInformation(@"AdcClockSource", EnumPropertyType.Editable, new List<string>() { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource", }),
			new ContainerPropertyInformation(@"AdcHwUnitId", EnumPropertyType.Editable, new List<string>() { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId", }),
			new ContainerPropertyInformation(@"AdcPrescale", EnumPropertyType.Editable, new List<string>() { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale", }),
			new ContainerPropertyInformation(@"AdcChannel", EnumPropertyType.MustDo, new List<string>() { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel", }),
			new ContainerPropertyInformation(@"AdcGroup", EnumPropertyType.MustDo, new List<string>() { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup", })
		};
		#endregion

		#endregion

		#region Public Methods
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

	    #endregion

        #region Interface Implementation IModuleContainer
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        Boolean IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        String IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        String IModuleContainer.Description
        {
            get { return base.Description; }
            set{ base.Description= value;}
        }
        #endregion
    }
	#endregion

	#endregion
}
