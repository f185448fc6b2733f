using System;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// This container contains the module-wide configuration (parameters) of the GPT Driver
    /// </summary>
    [Category("GptDriverConfiguration")]
    [Description("This container contains the module-wide configuration (parameters) of the GPT Driver")]
    [UUID("DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2")]
    [ShortName("GptDriverConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SimpleContainer)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class GptDriverConfiguration : ContainerBase, IGptDriverConfiguration
    {
        private Parameter<bool> _GptDevErrorDetect;
        private Parameter<bool> _GptPredefTimer100us32bitEnable;
        private Parameter<EnumGptPredefTimer1usEnablingGrade> _GptPredefTimer1usEnablingGrade;
        private Parameter<bool> _GptReportWakeupSource;
        private Parameters<string> _GptEcucPartitionRef;
        private Parameter<string> _GptKernelEcucPartitionRef;
        private Containers<GptClockReferencePoint, IGptClockReferencePoint> _GptClockReferencePoint;
        public GptDriverConfiguration()
        {
            _init();
        }
        public GptDriverConfiguration(IContainerHome parent, string name)
            :
            base(parent, name)
        {
            _init();
        }
        [Category("GptDriverConfiguration")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.User)]
        public bool GptDevErrorDetect
        {
            get { return _GptDevErrorDetect.GetValue(); }
            set { _GptDevErrorDetect.SetValue(value); }
        }
        [Category("GptDriverConfiguration")]
        [Description("Enables/disables the GPT Predef Timer 100µs32bit.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.User)]
        public bool GptPredefTimer100us32bitEnable
        {
            get { return _GptPredefTimer100us32bitEnable.GetValue(); }
            set { _GptPredefTimer100us32bitEnable.SetValue(value); }
        }
        [Category("GptDriverConfiguration")]
        [Description("Specifies the grade of enabling the GPT Predef Timers with 1µs tick duration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.User)]
        public EnumGptPredefTimer1usEnablingGrade GptPredefTimer1usEnablingGrade
        {
            get { return _GptPredefTimer1usEnablingGrade.GetValue(); }
            set { _GptPredefTimer1usEnablingGrade.SetValue(value); }
        }
        [Category("GptDriverConfiguration")]
        [Description("Enables/Disables wakeup source reporting.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.User)]
        public bool GptReportWakeupSource
        {
            get { return _GptReportWakeupSource.GetValue(); }
            set { _GptReportWakeupSource.SetValue(value); }
        }
        [Category("GptDriverConfiguration")]
        [Description("Maps the GPT driver to zero or multiple ECUC partitions to make the driver API available in the according partition. Depending on the addressed timer resource the interfaces operate as follows:Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("GptEcucPartitionRef [0...inf]")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.System)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> GptEcucPartitionRef { get { return _GptEcucPartitionRef; } }
        [Category("GptDriverConfiguration")]
        [Description("Maps the GPT kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.System)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string GptKernelEcucPartitionRef
        {
            get { return _GptKernelEcucPartitionRef.GetValue(); }
            set { _GptKernelEcucPartitionRef.SetValue(value); }
        }
        [Category("GptClockReferencePoint")]
        [Description("This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).")]
        [UUID("DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
        [ShortName("GptClockReferencePoint")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
        [PropertyType(EnumPropertyType.Static)]
        [Browsable(false)]
        public IContainers<IGptClockReferencePoint> GptClockReferencePoint
        {
            get { return _GptClockReferencePoint; }
        }
        private void _init()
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
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("GptDevErrorDetect", EnumPropertyType.User, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect" }),
        new ContainerPropertyInformation("GptPredefTimer100us32bitEnable", EnumPropertyType.User, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable" }),
        new ContainerPropertyInformation("GptPredefTimer1usEnablingGrade", EnumPropertyType.User, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade" }),
        new ContainerPropertyInformation("GptReportWakeupSource", EnumPropertyType.User, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource" }),
        new ContainerPropertyInformation("GptEcucPartitionRef", EnumPropertyType.System, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef" }),
        new ContainerPropertyInformation("GptKernelEcucPartitionRef", EnumPropertyType.System, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef" }),
        new ContainerPropertyInformation("GptClockReferencePoint", EnumPropertyType.Static, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint" })
        };
        #region IModuleContainer implementation
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
          }

    /// <summary>
    /// This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).
    /// </summary>
    [Category("GptClockReferencePoint")]
    [Description("This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).")]
    [UUID("DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
    [ShortName("GptClockReferencePoint")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SimpleContainer)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class GptClockReferencePoint : ContainerBase, IGptClockReferencePoint
    {
        private Parameter<string> _GptClockReference;
        public GptClockReferencePoint()
        {
            _init();
        }
        public GptClockReferencePoint(IContainerHome parent, string name)
            :
            base(parent, name)
        {
            _init();
        }
        [Category("GptClockReferencePoint")]
        [Description("Reference to a container of the type McuClockReferencePoint, to select an input clock.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.System)]
        [DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string GptClockReference
        {
            get { return _GptClockReference.GetValue(); }
            set { _GptClockReference.SetValue(value); }
        }
        private void _init()
        {
            _GptClockReference = new Parameter<string>(this, "GptClockReference");
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("GptClockReference", EnumPropertyType.System, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference" })
        };
        #region IModuleContainer implementation
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
          }
}
