namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuGeneral")]
    [Description("Configuration of general ICU parameters.")]
    
    
    [UUID("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
    [ShortName("IcuGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    public class IcuGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuGeneral
    {
        
        
        #region Attributes

        private Parameter<bool> _IcuDevErrorDetect;

        private Parameter<bool> _IcuReportWakeupSource;

        private Parameters<string> _IcuEcucPartitionRef;

        private Parameter<string> _IcuKernelEcucPartitionRef;

        #endregion
        
        #region Constructors
        public IcuGeneral()
        {
            _init();
        }
        public IcuGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        
        #region Parameters

        /// <summary>
        /// Default: false
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [Category("IcuGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        
        [Origin("AUTOSAR_ECUC")]
        
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect")]
        [SymbolicNameValue(false)]

        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.MODIFIABLE)]

        public bool IcuDevErrorDetect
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
        /// <summary>
        /// Switch for enabling Wakeup source reporting.
        /// </summary>
        [Category("IcuGeneral")]
        [Description("Switch for enabling Wakeup source reporting.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        
        [Origin("AUTOSAR_ECUC")]
        
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource")]
        [SymbolicNameValue(false)]

        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.MODIFIABLE)]

        public bool IcuReportWakeupSource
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
        /// <summary>
        /// Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft
        /// </summary>
        [Category("IcuGeneral")]
        [Description("Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [DisplayName("IcuEcucPartitionRef [0...inf]")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Origin("AUTOSAR_ECUC")]
        
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef")]

        [ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.INFORMATION)]

        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> IcuEcucPartitionRef
        {
            get
            {
                return _IcuEcucPartitionRef;
            }
        }
        /// <summary>
        /// Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft
        /// </summary>
        [Category("IcuGeneral")]
        [Description("Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
        [global::System.ComponentModel.DefaultValueAttribute("")]

        [Origin("AUTOSAR_ECUC")]
        
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef")]

        [ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.INFORMATION)]

        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuKernelEcucPartitionRef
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
        #endregion

        #region Initialization

        private void _init()
        {
            
            this._IcuDevErrorDetect = new Parameter<bool>(this, "IcuDevErrorDetect");
            this._IcuDevErrorDetect.SetValue(false);

            this._IcuReportWakeupSource = new Parameter<bool>(this, "IcuReportWakeupSource");

            this._IcuEcucPartitionRef = new Parameters<string>(this, "IcuEcucPartitionRef", false);

            this._IcuKernelEcucPartitionRef = new Parameter<string>(this, "IcuKernelEcucPartitionRef");


        }
        #endregion

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Contains information about properties for this class.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("IcuDevErrorDetect", EnumPropertyType.MODIFIABLE, new []{"/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect"}),
new ContainerPropertyInformation("IcuReportWakeupSource", EnumPropertyType.MODIFIABLE, new []{"/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource"}),
new ContainerPropertyInformation("IcuEcucPartitionRef", EnumPropertyType.INFORMATION, new []{"/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef"}),
new ContainerPropertyInformation("IcuKernelEcucPartitionRef", EnumPropertyType.INFORMATION, new []{"/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef"})
        };
        
         #region IModuleContainer Implementations

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
        {
            base.SetName(name) ;
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name) ;
        }

        System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
        #endregion
    }
}
