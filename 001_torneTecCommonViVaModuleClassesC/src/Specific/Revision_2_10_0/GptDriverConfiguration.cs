using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// <para>This container contains the module-wide configuration (parameters) of the GPT Driver</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("GptDriverConfiguration")]
    [DescriptionAttribute("This container contains the module-wide configuration (parameters) of the GPT Driver")]
    [UUIDAttribute("DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2")]
    [ShortNameAttribute("GptDriverConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.Composite)]
    public class GptDriverConfiguration : ContainerBase, IGptDriverConfiguration, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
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

        public GptDriverConfiguration(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool GptDevErrorDetect
        {
            get { return _GptDevErrorDetect.GetValue(); }
            set { _GptDevErrorDetect.SetValue(value); }
        }

        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Enables/disables the GPT Predef Timer 100µs32bit.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool GptPredefTimer100us32bitEnable
        {
            get { return _GptPredefTimer100us32bitEnable.GetValue(); }
            set { _GptPredefTimer100us32bitEnable.SetValue(value); }
        }

        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Specifies the grade of enabling the GPT Predef Timers with 1µs tick duration.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumGptPredefTimer1usEnablingGrade GptPredefTimer1usEnablingGrade
        {
            get { return _GptPredefTimer1usEnablingGrade.GetValue(); }
            set { _GptPredefTimer1usEnablingGrade.SetValue(value); }
        }

        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Enables/Disables wakeup source reporting.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool GptReportWakeupSource
        {
            get { return _GptReportWakeupSource.GetValue(); }
            set { _GptReportWakeupSource.SetValue(value); }
        }

        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Maps the GPT driver to zero or multiple ECUC partitions to make the driver API available in the according partition. Depending on the addressed timer resource the interfaces operate as follows:Tags: atp.Status=draft")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("GptEcucPartitionRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> GptEcucPartitionRef
        {
            get { return _GptEcucPartitionRef; }
        }

        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("Maps the GPT kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string GptKernelEcucPartitionRef
        {
            get { return _GptKernelEcucPartitionRef.GetValue(); }
            set { _GptKernelEcucPartitionRef.SetValue(value); }
        }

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

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("GptDevErrorDetect", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect" }),
            new ContainerPropertyInformation("GptPredefTimer100us32bitEnable", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable" }),
            new ContainerPropertyInformation("GptPredefTimer1usEnablingGrade", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade" }),
            new ContainerPropertyInformation("GptReportWakeupSource", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource" }),
            new ContainerPropertyInformation("GptEcucPartitionRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef" }),
            new ContainerPropertyInformation("GptKernelEcucPartitionRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef" }),
            new ContainerPropertyInformation("GptClockReferencePoint", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint" })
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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
