#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsPublishedInformation")]
    [Description("Additional published parameters not covered by CommonPublishedInformation container.")]
    [UUID("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
    [ShortName("FlsPublishedInformation")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Default)]
    public class FlsPublishedInformation : ContainerBase, IFlsPublishedInformation, IModuleContainer
    {
        /// <summary>
        /// Default constructor for class FlsPublishedInformation
        /// 1. level generation of this instance.
        /// </summary>
        public FlsPublishedInformation()
        {
            _init();
        }

        /// <summary>
        /// Standard constructor for class FlsPublishedInformation
        /// Nth. level generation of this instance.
        /// </summary>
        /// <param name="parent">Container hosting this instance as a member.</param>
        /// <param name="name">Name of the newly created container.</param>
        public FlsPublishedInformation(IContainerHome
            parent, string name)
            : base(parent, name)
        {
            _init();
        }

        private Parameter<long>
            _FlsAcLocationErase;

        /// <summary>
        /// Position in RAM, to which the erase flash access code has to be loaded.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Position in RAM, to which the erase flash access code has to be loaded.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Default)]
        public long FlsAcLocationErase
        {
            get { return _FlsAcLocationErase.GetValue(); }
            set { _FlsAcLocationErase.SetValue(value); }
        }
        private Parameter<long>
            _FlsAcLocationWrite;

        /// <summary>
        /// Position in RAM, to which the write flash access code has to be loaded.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Position in RAM, to which the write flash access code has to be loaded.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Default)]
        public long FlsAcLocationWrite
        {
            get { return _FlsAcLocationWrite.GetValue(); }
            set { _FlsAcLocationWrite.SetValue(value); }
        }
        private Parameter<long>
            _FlsAcSizeErase;

        /// <summary>
        /// Number of bytes in RAM needed for the erase flash access code.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Number of bytes in RAM needed for the erase flash access code.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Default)]
        public long FlsAcSizeErase
        {
            get { return _FlsAcSizeErase.GetValue(); }
            set { _FlsAcSizeErase.SetValue(value); }
        }
        private Parameter<long>
            _FlsAcSizeWrite;

        /// <summary>
        /// Number of bytes in RAM needed for the write flash access code.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Number of bytes in RAM needed for the write flash access code.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Default)]
        public long FlsAcSizeWrite
        {
            get { return _FlsAcSizeWrite.GetValue(); }
            set { _FlsAcSizeWrite.SetValue(value); }
        }
        private Parameter<long>
            _FlsErasedValue;

        /// <summary>
        /// The contents of an erased flash memory cell.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("The contents of an erased flash memory cell.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Default)]
        public long FlsErasedValue
        {
            get { return _FlsErasedValue.GetValue(); }
            set { _FlsErasedValue.SetValue(value); }
        }
        private Parameter<double>
            _FlsEraseTime;

        /// <summary>
        /// Maximum time to erase one complete flash sector.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Maximum time to erase one complete flash sector.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Default)]
        public double FlsEraseTime
        {
            get { return _FlsEraseTime.GetValue(); }
            set { _FlsEraseTime.SetValue(value); }
        }
        private Parameter<string>
            _FlsExpectedHwId;

        /// <summary>
        /// Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).")]
        [DefaultValue("-")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.Default)]
        public string FlsExpectedHwId
        {
            get { return _FlsExpectedHwId.GetValue(); }
            set { _FlsExpectedHwId.SetValue(value); }
        }
        private Parameter<long>
            _FlsSpecifiedEraseCycles;

        /// <summary>
        /// Number of erase cycles specified for the flash device (usually given in the device data sheet).
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Number of erase cycles specified for the flash device (usually given in the device data sheet).")]
        [DefaultValue("4294967295")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Default)]
        public long FlsSpecifiedEraseCycles
        {
            get { return _FlsSpecifiedEraseCycles.GetValue(); }
            set { _FlsSpecifiedEraseCycles.SetValue(value); }
        }
        private Parameter<double>
            _FlsWriteTime;

        /// <summary>
        /// Maximum time to program one complete flash page.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Maximum time to program one complete flash page.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Default)]
        public double FlsWriteTime
        {
            get { return _FlsWriteTime.GetValue(); }
            set { _FlsWriteTime.SetValue(value); }
        }

        private void _init()
        {
            _FlsAcLocationErase = new Parameter<long>(
                this, "FlsAcLocationErase");
            _FlsAcLocationErase.SetValue(0L);
            _FlsAcLocationWrite = new Parameter<long>(
                this, "FlsAcLocationWrite");
            _FlsAcLocationWrite.SetValue(0L);
            _FlsAcSizeErase = new Parameter<long>(
                this, "FlsAcSizeErase");
            _FlsAcSizeErase.SetValue(0L);
            _FlsAcSizeWrite = new Parameter<long>(
                this, "FlsAcSizeWrite");
            _FlsAcSizeWrite.SetValue(0L);
            _FlsErasedValue = new Parameter<long>(
                this, "FlsErasedValue");
            _FlsErasedValue.SetValue(0L);
            _FlsEraseTime = new Parameter<double>(
                this, "FlsEraseTime");
            _FlsEraseTime.SetValue(0.0);
            _FlsExpectedHwId = new Parameter<string>(
                this, "FlsExpectedHwId");
            _FlsExpectedHwId.SetValue("-");
            _FlsSpecifiedEraseCycles = new Parameter<long>(
                this, "FlsSpecifiedEraseCycles");
            _FlsSpecifiedEraseCycles.SetValue(4294967295L);
            _FlsWriteTime = new Parameter<double>(
                this, "FlsWriteTime");
            _FlsWriteTime.SetValue(0.0);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            { return propertyInformation; }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("FlsAcLocationErase", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase" }),
            new ContainerPropertyInformation("FlsAcLocationWrite", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite" }),
            new ContainerPropertyInformation("FlsAcSizeErase", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase" }),
            new ContainerPropertyInformation("FlsAcSizeWrite", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite" }),
            new ContainerPropertyInformation("FlsErasedValue", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue" }),
            new ContainerPropertyInformation("FlsEraseTime", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime" }),
            new ContainerPropertyInformation("FlsExpectedHwId", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId" }),
            new ContainerPropertyInformation("FlsSpecifiedEraseCycles", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles" }),
            new ContainerPropertyInformation("FlsWriteTime", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime" })
        };

        #region IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
