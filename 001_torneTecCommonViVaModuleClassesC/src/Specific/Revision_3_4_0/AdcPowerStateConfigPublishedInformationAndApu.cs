using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [UUID("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
    [ShortName("AdcPowerStateConfig")]
    [Category("AdcPowerStateConfig")]
    [Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
    [ContainerType(EnumContainerType.CONTAINER)]
    public class AdcPowerStateConfig : ContainerBase, IAdcPowerStateConfig
    {
        private Parameter<long> _AdcPowerState;
        private Parameter<string> _AdcPowerStateReadyCbkRef;

        public AdcPowerStateConfig() { _init(); }

        public AdcPowerStateConfig(IContainerHome parent, string name)  : base(parent, name) { _init(); }

        [Category("AdcPowerStateConfig")]
        [Description("Each instance of this parameter describes a different power state supported by the ADC HW. It should be defined by the HW supplier and used by the ADCDriver to reference specific HW configurations which set the  ADC HW module in the referenced power state.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.VARIABLE)]
        public long AdcPowerState
        { 
          get
          {
            return _AdcPowerState.GetValue();
          }
          set
          {
            _AdcPowerState.SetValue(value);
          }
        }
        
        [Category("AdcPowerStateConfig")]
        [Description("Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FUNCTIONNAME)]
        [PropertyType(EnumPropertyType.VARIABLE)]
        public string AdcPowerStateReadyCbkRef
        { 
          get
          {
            return _AdcPowerStateReadyCbkRef.GetValue();
          }
          set
          {
            _AdcPowerStateReadyCbkRef.SetValue(value);
          }
        }
        
        private void _init()
        {
            _AdcPowerState = new Parameter<long>(this, "AdcPowerState");
            _AdcPowerStateReadyCbkRef = new Parameter<string>(this, "AdcPowerStateReadyCbkRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
          new ContainerPropertyInformation("AdcPowerState", EnumPropertyType.VARIABLE, new string[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState" }),
          new ContainerPropertyInformation("AdcPowerStateReadyCbkRef", EnumPropertyType.VARIABLE, new string[] { @"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef" })
        };

        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
    }

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [UUID("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
    [ShortName("AdcPublishedInformation")]
    [Category("AdcPublishedInformation")]
    [Description("Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation")]
    [ContainerType(EnumContainerType.CONTAINER)]
    public class AdcPublishedInformation : ContainerBase, IAdcPublishedInformation
    {
        private Parameter<bool> _AdcChannelValueSigned;
        private Parameter<bool> _AdcGroupFirstChannelFixed;
        private Parameter<long> _AdcMaxChannelResolution;

        public AdcPublishedInformation() { _init(); }

        public AdcPublishedInformation(IContainerHome parent, string name)  : base(parent, name) { _init(); }

        [Category("AdcPublishedInformation")]
        [Description("Information whether the result value of the ADC driver has sign information (true) or not (false). If the result shall be interpreted as signed value it shall apply to C-language rules.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.VARIABLE)]
        public bool AdcChannelValueSigned
        { 
          get
          {
            return _AdcChannelValueSigned.GetValue();
          }
          set
          {
            _AdcChannelValueSigned.SetValue(value);
          }
        }
        
        [Category("AdcPublishedInformation")]
        [Description("Information whether the first channel of an ADC Channel group can be configured (false) or is fixed (true) to a value determined by the ADC HW Unit.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.VARIABLE)]
        public bool AdcGroupFirstChannelFixed
        { 
          get
          {
            return _AdcGroupFirstChannelFixed.GetValue();
          }
          set
          {
            _AdcGroupFirstChannelFixed.SetValue(value);
          }
        }
        
        [Category("AdcPublishedInformation")]
        [Description("Maximum Channel resolution in bits (does not specify accuracy).")]
        [DefaultValue("12")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution")]
        [MinValue("1")]
        [MaxValue("63")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.VARIABLE)]
        public long AdcMaxChannelResolution
        { 
          get
          {
            return _AdcMaxChannelResolution.GetValue();
          }
          set
          {
            _AdcMaxChannelResolution.SetValue(value);
          }
        }
        
        private void _init()
        {
            _AdcChannelValueSigned = new Parameter<bool>(this, "AdcChannelValueSigned");
            _AdcChannelValueSigned.SetValue(false);
            _AdcGroupFirstChannelFixed = new Parameter<bool>(this, "AdcGroupFirstChannelFixed");
            _AdcGroupFirstChannelFixed.SetValue(false);
            _AdcMaxChannelResolution = new Parameter<long>(this, "AdcMaxChannelResolution");
            _AdcMaxChannelResolution.SetValue(12);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
          new ContainerPropertyInformation("AdcChannelValueSigned", EnumPropertyType.VARIABLE, new string[] { @"/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned" }),
          new ContainerPropertyInformation("AdcGroupFirstChannelFixed", EnumPropertyType.VARIABLE, new string[] { @"/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed" }),
          new ContainerPropertyInformation("AdcMaxChannelResolution", EnumPropertyType.VARIABLE, new string[] { @"/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution" })
        };

        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
    }

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:ab153ac5-d629-4955-8d97-d5891e2f5a6b")]
    [ShortName("Apu")]
    [Category("Apu")]
    [Description("Configuration of the Angular Processing Unit module.")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Apu")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Apu : Module, IApu
    {
        private Container<ApuConfigSet> _ApuConfigSet;
        private Container<ApuGeneral> _ApuGeneral;

        public Apu(ModuleManager moduleManager) : base(moduleManager)
        {
          NamespaceURI = "http://autosar.org/schema/r4.0";
          SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
          RefinedModuleDefinition = "";
          DefinitionReference = "/torneTec_Sim/Apu";
          parameterDefinitionVersion = "3.4.0";
          _ApuConfigSet = new Container<ApuConfigSet>(this);
          _ApuGeneral = new Container<ApuGeneral>(this);
        }

        public override Type ImplementedInterface { get { return typeof(IApu); } }
        
        [Category("ApuConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the TORNETEC Apu module.")]
        [UUID("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
        [ShortName("ApuConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IApuConfigSet ApuConfigSet
        {
          get 
          {
            return _ApuConfigSet.Item;
          }
        }
        
        [Category("ApuGeneral")]
        [Description("General Angular processing unit module configuration parameters.")]
        [UUID("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
        [ShortName("ApuGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuGeneral")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IApuGeneral ApuGeneral
        {
          get 
          {
            return _ApuGeneral.Item;
          }
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
          new ContainerPropertyInformation("ApuConfigSet", EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/Apu/ApuConfigSet" }),
          new ContainerPropertyInformation("ApuGeneral", EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/Apu/ApuGeneral" })
        };
    }
}
