namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    ///Additional published parameters not covered by CommonPublishedInformation container.
    ///</summary>
    [UUID("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
    [ShortName("FlsPublishedInformation")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation")]
    [Category("FlsPublishedInformation")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Description("Additional published parameters not covered by CommonPublishedInformation container.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Intermediate)]
    public class FlsPublishedInformation : ContainerBase, IFlsPublishedInformation, IModuleContainer
    {
        private Parameter<long> _FlsAcLocationErase;
        
        private Parameter<long> _FlsAcLocationWrite;
        
        private Parameter<long> _FlsAcSizeErase;
        
        private Parameter<long> _FlsAcSizeWrite;
        
        private Parameter<long> _FlsErasedValue;
        
        private Parameter<double> _FlsEraseTime;
        
        private Parameter<string> _FlsExpectedHwId;
        
        private Parameter<long> _FlsSpecifiedEraseCycles;

        private Parameter<double> _FlsWriteTime;

        /// <summary>
        ///Constructor.
        ///</summary>
        public FlsPublishedInformation() {
            _init();
        }
        
        /// <summary>
        ///Constructor with parameters.
        ///</summary>
        public FlsPublishedInformation(IContainerHome parent, System.String name) : 
                base(parent, name) {
            _init();
        }

        #region IFlsPublishedInformation Members

        /// <summary>
        ///Position in RAM, to which the erase flash access code has to be loaded.
        ///</summary>
        [Origin("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [Category("FlsPublishedInformation")]
        [Description("Position in RAM, to which the erase flash access code has to be loaded.")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Post_Build)]
        public long FlsAcLocationErase
        {
            get {
                return _FlsAcLocationErase.GetValue();
            }
            set {
                _FlsAcLocationErase.SetValue(value);
            }
        }
        
        /// <summary>
        ///Position in RAM, to which the write flash access code has to be loaded.
        ///</summary>
        [Origin("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [Category("FlsPublishedInformation")]
        [Description("Position in RAM, to which the write flash access code has to be loaded.")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Post_Build)]
        public long FlsAcLocationWrite
        {
            get {
                return _FlsAcLocationWrite.GetValue();
            }
            set {
                _FlsAcLocationWrite.SetValue(value);
            }
        }
        
        /// <summary>
        ///Number of bytes in RAM needed for the erase flash access code.
        ///</summary>
        [Origin("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [Category("FlsPublishedInformation")]
        [Description("Number of bytes in RAM needed for the erase flash access code.")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Post_Build)]
        public long FlsAcSizeErase
        {
            get {
                return _FlsAcSizeErase.GetValue();
            }
            set {
                _FlsAcSizeErase.SetValue(value);
            }
        }
        
        /// <summary>
        ///Number of bytes in RAM needed for the write flash access code.
        ///</summary>
        [Origin("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [Category("FlsPublishedInformation")]
        [Description("Number of bytes in RAM needed for the write flash access code.")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Post_Build)]
        public long FlsAcSizeWrite
        {
            get {
                return _FlsAcSizeWrite.GetValue();
            }
            set {
                _FlsAcSizeWrite.SetValue(value);
            }
        }
        
        /// <summary>
        ///The contents of an erased flash memory cell.
        ///</summary>
        [Origin("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [Category("FlsPublishedInformation")]
        [Description("The contents of an erased flash memory cell.")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Post_Build)]
        public long FlsErasedValue
        {
            get {
                return _FlsErasedValue.GetValue();
            }
            set {
                _FlsErasedValue.SetValue(value);
            }
        }
        
        /// <summary>
        ///Maximum time to erase one complete flash sector.
        ///</summary>
        [Origin("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [Category("FlsPublishedInformation")]
        [Description("Maximum time to erase one complete flash sector.")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Post_Build)]
        public double FlsEraseTime
        {
            get {
                return _FlsEraseTime.GetValue();
            }
            set {
                _FlsEraseTime.SetValue(value);
            }
        }
        
        /// <summary>
        ///Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).
        ///</summary>
        [Origin("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [Category("FlsPublishedInformation")]
        [Description("Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Post_Build)]
        public string FlsExpectedHwId
        {
            get {
                return _FlsExpectedHwId.GetValue();
            }
            set {
                _FlsExpectedHwId.SetValue(value);
            }
        }
        
        /// <summary>
        ///Number of erase cycles specified for the flash device (usually given in the device data sheet).
        ///</summary>
        [Origin("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [Category("FlsPublishedInformation")]
        [Description("Number of erase cycles specified for the flash device (usually given in the device data sheet).")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Post_Build)]
        public long FlsSpecifiedEraseCycles
        {
            get {
                return _FlsSpecifiedEraseCycles.GetValue();
            }
            set {
                _FlsSpecifiedEraseCycles.SetValue(value);
            }
        }
        
        /// <summary>
        ///Maximum time to program one complete flash page.
        ///</summary>
        [Origin("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [Category("FlsPublishedInformation")]
        [Description("Maximum time to program one complete flash page.")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Post_Build)]
        public double FlsWriteTime
        {
            get {
                return _FlsWriteTime.GetValue();
            }
            set {
                _FlsWriteTime.SetValue(value);
            }
        }

        #endregion

        private void _init() {
            _FlsAcLocationErase = new Parameter<long>(this, "FlsAcLocationErase");
            _FlsAcLocationWrite = new Parameter<long>(this, "FlsAcLocationWrite");
            _FlsAcSizeErase = new Parameter<long>(this, "FlsAcSizeErase");
            _FlsAcSizeWrite = new Parameter<long>(this, "FlsAcSizeWrite");
            _FlsErasedValue = new Parameter<long>(this, "FlsErasedValue");
            _FlsEraseTime = new Parameter<double>(this, "FlsEraseTime");
            _FlsExpectedHwId = new Parameter<string>(this, "FlsExpectedHwId");
            _FlsSpecifiedEraseCycles = new Parameter<long>(this, "FlsSpecifiedEraseCycles");
            _FlsWriteTime = new Parameter<double>(this, "FlsWriteTime");
        }

        /// <summary>
        ///Gets the property name and type lookup table for this container.
        ///</summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("FlsAcLocationErase", EnumPropertyType.Post_Build, 
                    new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase"}),
                new ContainerPropertyInformation("FlsAcLocationWrite", EnumPropertyType.Post_Build, 
                    new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite"}),
                new ContainerPropertyInformation("FlsAcSizeErase", EnumPropertyType.Post_Build, 
                    new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase"}),
                new ContainerPropertyInformation("FlsAcSizeWrite", EnumPropertyType.Post_Build, 
                    new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite"}),
                new ContainerPropertyInformation("FlsErasedValue", EnumPropertyType.Post_Build, 
                    new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue"}),
                new ContainerPropertyInformation("FlsEraseTime", EnumPropertyType.Post_Build, 
                    new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime"}),
                new ContainerPropertyInformation("FlsExpectedHwId", EnumPropertyType.Post_Build, 
                    new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId"}),
                new ContainerPropertyInformation("FlsSpecifiedEraseCycles", EnumPropertyType.Post_Build, 
                    new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles"}),
                new ContainerPropertyInformation("FlsWriteTime", EnumPropertyType.Post_Build, 
                    new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime"})};
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
