namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.CodeDom;
    
    /// <summary>
    /// Additional published parameters not covered by CommonPublishedInformation container.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("FlsPublishedInformation")]
    [DescriptionAttribute("Additional published parameters not covered by CommonPublishedInformation container.")]
    [UUIDAttribute(@"DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
    [ShortNameAttribute(@"FlsPublishedInformation")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsPublishedInformation")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class FlsPublishedInformation : ContainerBase, 
        torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IFlsPublishedInformation, IModuleContainer
    {        
        public FlsPublishedInformation()
        {
            this._init();
        }
        
        public FlsPublishedInformation(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Position in RAM, to which the erase flash access code has to be loaded.
        /// </summary>
        [CategoryAttribute("FlsPublishedInformation")]
        [DescriptionAttribute("Position in RAM, to which the erase flash access code has to be loaded.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.ECUConfigurationParameterValues)]
        public long FlsAcLocationErase
        {
            get
            {
                return this._FlsAcLocationErase.GetValue();
            }
            set
            {
                this._FlsAcLocationErase.SetValue(value);
            }
        }
        
        /// <summary>
        /// Position in RAM, to which the write flash access code has to be loaded.
        /// </summary>
        [CategoryAttribute("FlsPublishedInformation")]
        [DescriptionAttribute("Position in RAM, to which the write flash access code has to be loaded.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.ECUConfigurationParameterValues)]
        public long FlsAcLocationWrite
        {
            get
            {
                return this._FlsAcLocationWrite.GetValue();
            }
            set
            {
                this._FlsAcLocationWrite.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of bytes in RAM needed for the erase flash access code.
        /// </summary>
        [CategoryAttribute("FlsPublishedInformation")]
        [DescriptionAttribute("Number of bytes in RAM needed for the erase flash access code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.ECUConfigurationParameterValues)]
        public long FlsAcSizeErase
        {
            get
            {
                return this._FlsAcSizeErase.GetValue();
            }
            set
            {
                this._FlsAcSizeErase.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of bytes in RAM needed for the write flash access code.
        /// </summary>
        [CategoryAttribute("FlsPublishedInformation")]
        [DescriptionAttribute("Number of bytes in RAM needed for the write flash access code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.ECUConfigurationParameterValues)]
        public long FlsAcSizeWrite
        {
            get
            {
                return this._FlsAcSizeWrite.GetValue();
            }
            set
            {
                this._FlsAcSizeWrite.SetValue(value);
            }
        }
        
        /// <summary>
        /// The contents of an erased flash memory cell.
        /// </summary>
        [CategoryAttribute("FlsPublishedInformation")]
        [DescriptionAttribute("The contents of an erased flash memory cell.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.ECUConfigurationParameterValues)]
        public long FlsErasedValue
        {
            get
            {
                return this._FlsErasedValue.GetValue();
            }
            set
            {
                this._FlsErasedValue.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maximum time to erase one complete flash sector.
        /// </summary>
        [CategoryAttribute("FlsPublishedInformation")]
        [DescriptionAttribute("Maximum time to erase one complete flash sector.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.ECUConfigurationParameterValues)]
        public double FlsEraseTime
        {
            get
            {
                return this._FlsEraseTime.GetValue();
            }
            set
            {
                this._FlsEraseTime.SetValue(value);
            }
        }
        
        /// <summary>
        /// Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).
        /// </summary>
        [CategoryAttribute("FlsPublishedInformation")]
        [DescriptionAttribute("Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.ECUConfigurationParameterValues)]
        public string FlsExpectedHwId
        {
            get
            {
                return this._FlsExpectedHwId.GetValue();
            }
            set
            {
                this._FlsExpectedHwId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of erase cycles specified for the flash device (usually given in the device data sheet).
        /// </summary>
        [CategoryAttribute("FlsPublishedInformation")]
        [DescriptionAttribute("Number of erase cycles specified for the flash device (usually given in the device data sheet).")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.ECUConfigurationParameterValues)]
        public long FlsSpecifiedEraseCycles
        {
            get
            {
                return this._FlsSpecifiedEraseCycles.GetValue();
            }
            set
            {
                this._FlsSpecifiedEraseCycles.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maximum time to program one complete flash page.
        /// </summary>
        [CategoryAttribute("FlsPublishedInformation")]
        [DescriptionAttribute("Maximum time to program one complete flash page.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.ECUConfigurationParameterValues)]
        public double FlsWriteTime
        {
            get
            {
                return this._FlsWriteTime.GetValue();
            }
            set
            {
                this._FlsWriteTime.SetValue(value);
            }
        }
        
        private Parameter<long> _FlsAcLocationErase;
        
        private Parameter<long> _FlsAcLocationWrite;
        
        private Parameter<long> _FlsAcSizeErase;
        
        private Parameter<long> _FlsAcSizeWrite;
        
        private Parameter<long> _FlsErasedValue;
        
        private Parameter<double> _FlsEraseTime;
        
        private Parameter<string> _FlsExpectedHwId;
        
        private Parameter<long> _FlsSpecifiedEraseCycles;
        
        private Parameter<double> _FlsWriteTime;
        
        private void _init()
        {
            this._FlsAcLocationErase = new Parameter<long>(this, "FlsAcLocationErase");
            this._FlsAcLocationWrite = new Parameter<long>(this, "FlsAcLocationWrite");
            this._FlsAcSizeErase = new Parameter<long>(this, "FlsAcSizeErase");
            this._FlsAcSizeWrite = new Parameter<long>(this, "FlsAcSizeWrite");
            this._FlsErasedValue = new Parameter<long>(this, "FlsErasedValue");
            this._FlsEraseTime = new Parameter<double>(this, "FlsEraseTime");
            this._FlsExpectedHwId = new Parameter<string>(this, "FlsExpectedHwId");
            this._FlsSpecifiedEraseCycles = new Parameter<long>(this, "FlsSpecifiedEraseCycles");
            this._FlsWriteTime = new Parameter<double>(this, "FlsWriteTime");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                                                                    new ContainerPropertyInformation("FlsAcLocationErase", EnumPropertyType.ECUConfigurationParameterValues, System.Linq.Enumerable.Repeat("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase", 1)),
                                                                    new ContainerPropertyInformation("FlsAcLocationWrite", EnumPropertyType.ECUConfigurationParameterValues, System.Linq.Enumerable.Repeat("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite", 1)),
                                                                    new ContainerPropertyInformation("FlsAcSizeErase", EnumPropertyType.ECUConfigurationParameterValues, System.Linq.Enumerable.Repeat("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase", 1)),
                                                                    new ContainerPropertyInformation("FlsAcSizeWrite", EnumPropertyType.ECUConfigurationParameterValues, System.Linq.Enumerable.Repeat("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite", 1)),
                                                                    new ContainerPropertyInformation("FlsErasedValue", EnumPropertyType.ECUConfigurationParameterValues, System.Linq.Enumerable.Repeat("/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue", 1)),
                                                                    new ContainerPropertyInformation("FlsEraseTime", EnumPropertyType.ECUConfigurationParameterValues, System.Linq.Enumerable.Repeat("/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime", 1)),
                                                                    new ContainerPropertyInformation("FlsExpectedHwId", EnumPropertyType.ECUConfigurationParameterValues, System.Linq.Enumerable.Repeat("/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId", 1)),
                                                                    new ContainerPropertyInformation("FlsSpecifiedEraseCycles", EnumPropertyType.ECUConfigurationParameterValues, System.Linq.Enumerable.Repeat("/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles", 1)),
                                                                    new ContainerPropertyInformation("FlsWriteTime", EnumPropertyType.ECUConfigurationParameterValues, System.Linq.Enumerable.Repeat("/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime", 1))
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
            get
            {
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
                base.Description = value;
            }
        }
    }
}
