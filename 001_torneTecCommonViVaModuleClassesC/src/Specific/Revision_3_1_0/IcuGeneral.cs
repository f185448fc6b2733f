using System;
using System.Collections;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// Configuration of general ICU parameters.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuGeneral")]
    [Description("Configuration of general ICU parameters.")]
    [UUIDAttribute("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
    [ShortNameAttribute("IcuGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.SimpleParameterContainer)]
    public class IcuGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, IIcuGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<bool> _IcuDevErrorDetect;
        private Parameter<bool> _IcuReportWakeupSource;
        private Parameters<string> _IcuEcucPartitionRef;
        private Parameter<string> _IcuKernelEcucPartitionRef;

        public IcuGeneral() 
        {
            _init();
        }

        public IcuGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) 
            : base(parent, name)
        {
            _init();
        }

        [Category("IcuGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool IcuDevErrorDetect
        {
            get
            {
                return _IcuDevErrorDetect.GetValue();
            }
            set
            {
                _IcuDevErrorDetect.SetValue(value);
            }
        }

        [Category("IcuGeneral")]
        [Description("Switch for enabling Wakeup source reporting.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool IcuReportWakeupSource
        {
            get
            {
                return _IcuReportWakeupSource.GetValue();
            }
            set
            {
                _IcuReportWakeupSource.SetValue(value);
            }
        }

        [Category("IcuGeneral")]
        [Description("Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("IcuEcucPartitionRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterCollection)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> IcuEcucPartitionRef
        {
            get
            {
                return _IcuEcucPartitionRef;
            }
        }

        [Category("IcuGeneral")]
        [Description("Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterCollection)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuKernelEcucPartitionRef
        {
            get
            {
                return _IcuKernelEcucPartitionRef.GetValue();
            }
            set
            {
                _IcuKernelEcucPartitionRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._IcuDevErrorDetect = new Parameter<bool>((torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "IcuDevErrorDetect");
            this._IcuDevErrorDetect.SetValue(false);
            this._IcuReportWakeupSource = new Parameter<bool>((torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "IcuReportWakeupSource");
            this._IcuEcucPartitionRef = new Parameters<string>((torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "IcuEcucPartitionRef", false);
            this._IcuKernelEcucPartitionRef = new Parameter<string>((torneTec.CmnEcuConfigBaseServices.IContainerHome)this, "IcuKernelEcucPartitionRef");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("IcuDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[]
            {
                "/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect"
            }),
            new ContainerPropertyInformation("IcuReportWakeupSource", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[]
            {
                "/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource"
            }),
            new ContainerPropertyInformation("IcuEcucPartitionRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ParameterCollection, new string[]
            {
                "/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef"
            }),
            new ContainerPropertyInformation("IcuKernelEcucPartitionRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ParameterCollection, new string[]
            {
                "/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef"
            })
        };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
