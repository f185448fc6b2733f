namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>Configuration of general ICU parameters.</summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
    [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral")]
    [ContainerTypeAttribute(EnumContainerType.ModuleConfiguration)]
    [ShortNameAttribute("IcuGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [CategoryAttribute("IcuGeneral")]
    [DescriptionAttribute("Configuration of general ICU parameters.")]
    [BrowsableAttribute(false)]
    public class IcuGeneral : ContainerBase, IIcuGeneral, IModuleContainer
    {
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _IcuDevErrorDetect;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _IcuReportWakeupSource;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<System.String> _IcuEcucPartitionRef;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _IcuKernelEcucPartitionRef;
        
        /// <summary>Switches the development error detection and notification on or off.</summary>
        [CategoryAttribute("IcuGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [ParameterTypeAttribute(EnumParameterType.EcucBooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.fix)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        public System.Boolean IcuDevErrorDetect
        {
            get
            {
                return this._IcuDevErrorDetect.GetValue();
            }
            set
            {
                this._IcuDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>Switch for enabling Wakeup source reporting.</summary>
        [CategoryAttribute("IcuGeneral")]
        [DescriptionAttribute("Switch for enabling Wakeup source reporting.")]
        [DefaultValueAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [ParameterTypeAttribute(EnumParameterType.EcucBooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.fix)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        public System.Boolean IcuReportWakeupSource
        {
            get
            {
                return this._IcuReportWakeupSource.GetValue();
            }
            set
            {
                this._IcuReportWakeupSource.SetValue(value);
            }
        }
        
        /// <summary>Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft</summary>
        [CategoryAttribute("IcuGeneral")]
        [DescriptionAttribute("Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft")]
        [DefaultValueAttribute("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("IcuEcucPartitionRef [0...inf]")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [ParameterTypeAttribute(EnumParameterType.EcucReferenceDef)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyTypeAttribute(EnumPropertyType.list)]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        public IParameters<System.String> IcuEcucPartitionRef
        {
            get
            {
                return this._IcuEcucPartitionRef;
            }
        }
        
        /// <summary>Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft</summary>
        [CategoryAttribute("IcuGeneral")]
        [DescriptionAttribute("Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValueAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [ParameterTypeAttribute(EnumParameterType.EcucReferenceDef)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyTypeAttribute(EnumPropertyType.list)]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        public System.String IcuKernelEcucPartitionRef
        {
            get
            {
                return this._IcuKernelEcucPartitionRef.GetValue();
            }
            set
            {
                this._IcuKernelEcucPartitionRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._IcuDevErrorDetect = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "IcuDevErrorDetect");
            this._IcuDevErrorDetect.SetValue(false);
            this._IcuReportWakeupSource = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "IcuReportWakeupSource");
            this._IcuEcucPartitionRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<System.String>(this, "IcuEcucPartitionRef", false);
            this._IcuKernelEcucPartitionRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "IcuKernelEcucPartitionRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return IcuGeneral.propertyInformation;
        }
        
        public IcuGeneral():
                base()
        {
            this._init();
        }
        
        public IcuGeneral(IContainerHome parent, String name):
                base(parent, name)
        {
            this._init();
        }
        
        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("IcuDevErrorDetect", EnumPropertyType.fix, new String[] {
                            "/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect"}),
                new ContainerPropertyInformation("IcuReportWakeupSource", EnumPropertyType.fix, new String[] {
                            "/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource"}),
                new ContainerPropertyInformation("IcuEcucPartitionRef", EnumPropertyType.list, new String[] {
                            "/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef"}),
                new ContainerPropertyInformation("IcuKernelEcucPartitionRef", EnumPropertyType.list, new String[] {
                            "/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef"})};
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        String IModuleContainer.Description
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
