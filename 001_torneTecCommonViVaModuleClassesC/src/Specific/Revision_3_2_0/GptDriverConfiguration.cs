namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <summary>
    /// This container contains the module-wide configuration (parameters) of the GPT Driver.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("GptDriverConfiguration")]
    [DescriptionAttribute("This container contains the module-wide configuration (parameters) of the GPT Driver")]
    [UUIDAttribute("DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2")]
    [ShortNameAttribute("GptDriverConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ModuleConfiguration)]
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

        public GptDriverConfiguration(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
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
        /// Enables/disables the GPT Predef Timer 100µs32bit.
        /// </summary>
        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Enables/disables the GPT Predef Timer 100µs32bit.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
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
        /// Specifies the grade of enabling the GPT Predef Timers with 1µs tick duration.
        /// </summary>
        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Specifies the grade of enabling the GPT Predef Timers with 1µs tick duration.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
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

        /// <summary>
        /// Enables/Disables wakeup source reporting.
        /// </summary>
        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Enables/Disables wakeup source reporting.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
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
        /// <para>Maps the GPT driver to zero or multiple ECUC partitions to make the driver API available in the according partition.</para>
        /// <para>Tags: atp.Status=draft</para>
        /// </summary>
        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Maps the GPT driver to zero or multiple ECUC partitions to make the driver API available in the according partition. Depending on the addressed timer resource the interfaces operate as follows:Tags: atp.Status=draft")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayNameAttribute("GptEcucPartitionRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Multiple)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> GptEcucPartitionRef
        {
            get
            {
                return _GptEcucPartitionRef;
            }
        }

        /// <summary>
        /// <para>Maps the GPT kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the GPT driver is mapped to.</para>
        /// <para>Tags: atp.Status=draft</para>
        /// </summary>
        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Maps the GPT kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Multiple)]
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
        /// This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).
        /// </summary>
        [CategoryAttribute("GptClockReferencePoint")]
        [DescriptionAttribute("This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).")]
        [UUIDAttribute("DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
        [ShortNameAttribute("GptClockReferencePoint")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IGptClockReferencePoint> GptClockReferencePoint
        {
            get
            {
                return _GptClockReferencePoint;
            }
        }

        private void _init()
        {
            this._GptDevErrorDetect = new Parameter<bool>(this, "GptDevErrorDetect");
            this._GptDevErrorDetect.SetValue(false);
            this._GptPredefTimer100us32bitEnable = new Parameter<bool>(this, "GptPredefTimer100us32bitEnable");
            this._GptPredefTimer1usEnablingGrade = new Parameter<EnumGptPredefTimer1usEnablingGrade>(this, "GptPredefTimer1usEnablingGrade");
            this._GptReportWakeupSource = new Parameter<bool>(this, "GptReportWakeupSource");
            this._GptEcucPartitionRef = new Parameters<string>(this, "GptEcucPartitionRef", false);
            this._GptKernelEcucPartitionRef = new Parameter<string>(this, "GptKernelEcucPartitionRef");
            this._GptClockReferencePoint = new Containers<GptClockReferencePoint, IGptClockReferencePoint>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return GptDriverConfiguration.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("GptDevErrorDetect", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect"}),
                new ContainerPropertyInformation("GptPredefTimer100us32bitEnable", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable"}),
                new ContainerPropertyInformation("GptPredefTimer1usEnablingGrade", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade"}),
                new ContainerPropertyInformation("GptReportWakeupSource", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource"}),
                new ContainerPropertyInformation("GptEcucPartitionRef", EnumPropertyType.Multiple, new string[] {
                            "/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef"}),
                new ContainerPropertyInformation("GptKernelEcucPartitionRef", EnumPropertyType.Multiple, new string[] {
                            "/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef"}),
                new ContainerPropertyInformation("GptClockReferencePoint", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint"})};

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
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
