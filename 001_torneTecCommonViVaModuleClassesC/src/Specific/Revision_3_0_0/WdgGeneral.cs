namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// All general parameters of the watchdog driver are collected here.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("WdgGeneral")]
    [DescriptionAttribute("All general parameters of the watchdog driver are collected here.")]
    [UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
    [ShortNameAttribute("WdgGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class WdgGeneral : ContainerBase, IWdgGeneral
    {
        
        private Parameter<bool> _WdgDevErrorDetect;
        
        private Parameter<bool> _WdgDisableAllowed;
        
        private Parameter<long> _WdgIndex;
        
        private Parameter<double> _WdgInitialTimeout;
        
        private Parameter<double> _WdgMaxTimeout;
        
        private Parameter<EnumWdgRunArea> _WdgRunArea;
        
        private Parameter<string> _WdgTriggerLocation;
        
        private Parameter<bool> _WdgVersionInfoApi;

        private Parameter<string> _WdgEcucPartitionRef;
        
        /// <summary>
        /// Initializes a new instance of the WdgGeneral type.
        /// </summary>
        public WdgGeneral()
        {
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the WdgGeneral type.
        /// </summary>
        public WdgGeneral(IContainerHome parent, string name)
                    : base(parent, name)
        {
            _init();
        }
        
        #region IWdgGeneral Members
        /// <summary>
        /// Gets or sets the value of parameter WdgDevErrorDetect.
        /// </summary>
        /// <value>The parameter contains the value of WdgDevErrorDetect as a value of type Boolean.</value>
        /// <remarks>
        /// Lower multiplicity:      1
        /// Upper multiplicity:      1
        /// Default Value:           false
        /// Switches the development error detection and notification on or off.
        /// </remarks>
        [Category("WdgGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public bool WdgDevErrorDetect
        {
            get
            {
                return this._WdgDevErrorDetect.GetValue();
            }
            set
            {
                this._WdgDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of parameter WdgDisableAllowed.
        /// </summary>
        /// <value>The parameter contains the value of WdgDisableAllowed as a value of type Boolean.</value>
        /// <remarks>
        /// Lower multiplicity:      1
        /// Upper multiplicity:      1
        /// Default Value:           
        /// Compile switch to allow / forbid disabling the watchdog driver during runtime.
        /// </remarks>
        [Category("WdgGeneral")]
        [DescriptionAttribute("Compile switch to allow / forbid disabling the watchdog driver during runtime.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public bool WdgDisableAllowed
        {
            get
            {
                return this._WdgDisableAllowed.GetValue();
            }
            set
            {
                this._WdgDisableAllowed.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of parameter WdgIndex.
        /// </summary>
        /// <value>The parameter contains the value of WdgIndex as a value of type Integer.</value>
        /// <remarks>
        /// Lower multiplicity:      1
        /// Upper multiplicity:      1
        /// Default Value:           
        /// Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
        /// Minimum value:           0
        /// Maximum value:           255
        /// </remarks>
        [Category("WdgGeneral")]
        [DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public long WdgIndex
        {
            get
            {
                return this._WdgIndex.GetValue();
            }
            set
            {
                this._WdgIndex.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of parameter WdgInitialTimeout.
        /// </summary>
        /// <value>The parameter contains the value of WdgInitialTimeout as a value of type Double.</value>
        /// <remarks>
        /// Lower multiplicity:      1
        /// Upper multiplicity:      1
        /// Default Value:           
        /// The initial timeout (sec) for the trigger condition to be initialized during Init function. It shall be not larger than WdgMaxTimeout.
        /// Minimum value:           0
        /// Maximum value:           65.535
        /// Post character:          s
        /// </remarks>
        [Category("WdgGeneral")]
        [DescriptionAttribute("The initial timeout (sec) for the trigger condition to be initialized during Init function. It shall be not larger than WdgMaxTimeout.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65.535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public double WdgInitialTimeout
        {
            get
            {
                return this._WdgInitialTimeout.GetValue();
            }
            set
            {
                this._WdgInitialTimeout.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of parameter WdgMaxTimeout.
        /// </summary>
        /// <value>The parameter contains the value of WdgMaxTimeout as a value of type Double.</value>
        /// <remarks>
        /// Lower multiplicity:      1
        /// Upper multiplicity:      1
        /// Default Value:           
        /// The maximum timeout (sec) to which the watchdog trigger condition can be initialized.
        /// Minimum value:           0
        /// Maximum value:           65.535
        /// Post character:          s
        /// </remarks>
        [Category("WdgGeneral")]
        [DescriptionAttribute("The maximum timeout (sec) to which the watchdog trigger condition can be initialized.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65.535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public double WdgMaxTimeout
        {
            get
            {
                return this._WdgMaxTimeout.GetValue();
            }
            set
            {
                this._WdgMaxTimeout.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of parameter WdgRunArea.
        /// </summary>
        /// <value>The parameter contains the value of WdgRunArea as a value of type EnumWdgRunArea.</value>
        /// <remarks>
        /// Lower multiplicity:      1
        /// Upper multiplicity:      1
        /// Default Value:           
        /// Represents the watchdog driver execution area is either from ROM(Flash) or RAM as required with the particular microcontroller.
        /// </remarks>
        [Category("WdgGeneral")]
        [DescriptionAttribute("Represents the watchdog driver execution area is either from ROM(Flash) or RAM as required with the particular microcontroller.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public EnumWdgRunArea WdgRunArea
        {
            get
            {
                return this._WdgRunArea.GetValue();
            }
            set
            {
                this._WdgRunArea.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of parameter WdgTriggerLocation.
        /// </summary>
        /// <value>The parameter contains the value of WdgTriggerLocation as a value of type String.</value>
        /// <remarks>
        /// Lower multiplicity:      1
        /// Upper multiplicity:      1
        /// Default Value:           
        /// Location (memory address) of the watchdog trigger routine.
        /// </remarks>
        [Category("WdgGeneral")]
        [DescriptionAttribute("Location (memory address) of the watchdog trigger routine.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public string WdgTriggerLocation
        {
            get
            {
                return this._WdgTriggerLocation.GetValue();
            }
            set
            {
                this._WdgTriggerLocation.SetValue(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the value of parameter WdgVersionInfoApi.
        /// </summary>
        /// <value>The parameter contains the value of WdgVersionInfoApi as a value of type Boolean.</value>
        /// <remarks>
        /// Lower multiplicity:      1
        /// Upper multiplicity:      1
        /// Default Value:           false
        /// Compile switch to enable / disable the version information API
        /// </remarks>
        [Category("WdgGeneral")]
        [DescriptionAttribute("Compile switch to enable / disable the version information API")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public bool WdgVersionInfoApi
        {
            get
            {
                return this._WdgVersionInfoApi.GetValue();
            }
            set
            {
                this._WdgVersionInfoApi.SetValue(value);
            }
        }

        /// <summary>
        /// Gets or sets the value of parameter WdgEcucPartitionRef.
        /// </summary>
        /// <value>The parameter contains the value of WdgEcucPartitionRef as a value of type String.</value>
        /// <remarks>
        /// Lower multiplicity:      0
        /// Upper multiplicity:      1
        /// Default Value:           
        /// Maps the Wdg driver to zero or one ECUC partitions to make the modules API available in this partition.
        /// Tags: atp.Status=draft
        /// Refers to:
        /// - /AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition
        /// </remarks>
        [Category("WdgGeneral")]
        [DescriptionAttribute("Maps the Wdg driver to zero or one ECUC partitions to make the modules API available in this partition.Tags: atp.Status=draft")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string WdgEcucPartitionRef
        {
            get
            {
                return this._WdgEcucPartitionRef.GetValue();
            }
            set
            {
                this._WdgEcucPartitionRef.SetValue(value);
            }
        }
        #endregion
        
        private void _init()
        {
            _WdgDevErrorDetect = new Parameter<bool>(this, "WdgDevErrorDetect");
            _WdgDevErrorDetect.SetValue(false);
            _WdgDisableAllowed = new Parameter<bool>(this, "WdgDisableAllowed");
            _WdgIndex = new Parameter<long>(this, "WdgIndex");
            _WdgInitialTimeout = new Parameter<double>(this, "WdgInitialTimeout");
            _WdgMaxTimeout = new Parameter<double>(this, "WdgMaxTimeout");
            _WdgRunArea = new Parameter<EnumWdgRunArea>(this, "WdgRunArea");
            _WdgTriggerLocation = new Parameter<string>(this, "WdgTriggerLocation");
            _WdgVersionInfoApi = new Parameter<bool>(this, "WdgVersionInfoApi");
            _WdgVersionInfoApi.SetValue(false);
            _WdgEcucPartitionRef = new Parameter<string>(this, "WdgEcucPartitionRef");
        }
        
        /// <summary>
        /// This method returns meta information for all properties (e.g., parameter and containers) contained in this container,
        /// which is typically used by generic GUI controls.
        /// </summary>
        /// <returns>An enumerable structure containing all meta information on properties.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// This property contains meta information on all the properties (e.g., parameteters and containers)
        /// contained in the container. Currently, a GenericContainerControl uses this property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
                new ContainerPropertyInformation[] {
                        new ContainerPropertyInformation("WdgDevErrorDetect", EnumPropertyType.NORMAL, 
                                new string[] {
                                        "/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect"}),
                        new ContainerPropertyInformation("WdgDisableAllowed", EnumPropertyType.NORMAL, 
                                new string[] {
                                        "/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed"}),
                        new ContainerPropertyInformation("WdgIndex", EnumPropertyType.NORMAL, 
                                new string[] {
                                        "/torneTec_Sim/Wdg/WdgGeneral/WdgIndex"}),
                        new ContainerPropertyInformation("WdgInitialTimeout", EnumPropertyType.NORMAL, 
                                new string[] {
                                        "/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout"}),
                        new ContainerPropertyInformation("WdgMaxTimeout", EnumPropertyType.NORMAL, 
                                new string[] {
                                        "/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout"}),
                        new ContainerPropertyInformation("WdgRunArea", EnumPropertyType.NORMAL, 
                                new string[] {
                                        "/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea"}),
                        new ContainerPropertyInformation("WdgTriggerLocation", EnumPropertyType.NORMAL, 
                                new string[] {
                                        "/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation"}),
                        new ContainerPropertyInformation("WdgVersionInfoApi", EnumPropertyType.NORMAL, 
                                new string[] {
                                        "/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi"}),
                        new ContainerPropertyInformation("WdgEcucPartitionRef", EnumPropertyType.REFERENCE,
                                new string[] { "/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef"})
                    };
    }
}
