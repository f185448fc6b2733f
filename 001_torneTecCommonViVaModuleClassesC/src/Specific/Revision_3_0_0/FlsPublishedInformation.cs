using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Additional published parameters not covered by CommonPublishedInformation container.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsPublishedInformation")]
    [Description("Additional published parameters not covered by CommonPublishedInformation container.")]
    [UUID("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
    [ShortName("FlsPublishedInformation")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.None)]
    public class FlsPublishedInformation : ContainerBase, IFlsPublishedInformation
    {
        public FlsPublishedInformation()
        {
            _init();
        }

        public FlsPublishedInformation(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Position in RAM, to which the erase flash access code has to be loaded.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Position in RAM, to which the erase flash access code has to be loaded.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]

        public Int64 FlsAcLocationErase
        {
            get
            {
                return _FlsAcLocationErase.GetValue();
            }
            set
            {
                _FlsAcLocationErase.SetValue(value);
            }
        }
        private Parameter<Int64> _FlsAcLocationErase;

        /// <summary>
        /// Position in RAM, to which the write flash access code has to be loaded.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Position in RAM, to which the write flash access code has to be loaded.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]

        public Int64 FlsAcLocationWrite
        {
            get
            {
                return _FlsAcLocationWrite.GetValue();
            }
            set
            {
                _FlsAcLocationWrite.SetValue(value);
            }
        }
        private Parameter<Int64> _FlsAcLocationWrite;

        /// <summary>
        /// Number of bytes in RAM needed for the erase flash access code.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Number of bytes in RAM needed for the erase flash access code.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]

        public Int64 FlsAcSizeErase
        {
            get
            {
                return _FlsAcSizeErase.GetValue();
            }
            set
            {
                _FlsAcSizeErase.SetValue(value);
            }
        }
        private Parameter<Int64> _FlsAcSizeErase;

        /// <summary>
        /// Number of bytes in RAM needed for the write flash access code.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Number of bytes in RAM needed for the write flash access code.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]

        public Int64 FlsAcSizeWrite
        {
            get
            {
                return _FlsAcSizeWrite.GetValue();
            }
            set
            {
                _FlsAcSizeWrite.SetValue(value);
            }
        }
        private Parameter<Int64> _FlsAcSizeWrite;

        /// <summary>
        /// The contents of an erased flash memory cell.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("The contents of an erased flash memory cell.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]

        public Int64 FlsErasedValue
        {
            get
            {
                return _FlsErasedValue.GetValue();
            }
            set
            {
                _FlsErasedValue.SetValue(value);
            }
        }
        private Parameter<Int64> _FlsErasedValue;

        /// <summary>
        /// Maximum time to erase one complete flash sector.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Maximum time to erase one complete flash sector.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Value)]

        public Double FlsEraseTime
        {
            get
            {
                return _FlsEraseTime.GetValue();
            }
            set
            {
                _FlsEraseTime.SetValue(value);
            }
        }
        private Parameter<Double> _FlsEraseTime;

        /// <summary>
        /// Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.Value)]

        public String FlsExpectedHwId
        {
            get
            {
                return _FlsExpectedHwId.GetValue();
            }
            set
            {
                _FlsExpectedHwId.SetValue(value);
            }
        }
        private Parameter<String> _FlsExpectedHwId;

        /// <summary>
        /// Number of erase cycles specified for the flash device (usually given in the device data sheet).
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Number of erase cycles specified for the flash device (usually given in the device data sheet).")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]

        public Int64 FlsSpecifiedEraseCycles
        {
            get
            {
                return _FlsSpecifiedEraseCycles.GetValue();
            }
            set
            {
                _FlsSpecifiedEraseCycles.SetValue(value);
            }
        }
        private Parameter<Int64> _FlsSpecifiedEraseCycles;

        /// <summary>
        /// Maximum time to program one complete flash page.
        /// </summary>
        [Category("FlsPublishedInformation")]
        [Description("Maximum time to program one complete flash page.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Value)]

        public Double FlsWriteTime
        {
            get
            {
                return _FlsWriteTime.GetValue();
            }
            set
            {
                _FlsWriteTime.SetValue(value);
            }
        }
        private Parameter<Double> _FlsWriteTime;
        /// <summary> 
        /// Initialize all sub components of this container and register at the containing module.
        /// Creates all instances of sub containers and parameters with the correct information.
        /// </summary>
        private void _init()
        {
            // instantiate all parameter objects of the container
            _FlsAcLocationErase = new Parameter<Int64>(this, "FlsAcLocationErase");
            _FlsAcLocationWrite = new Parameter<Int64>(this, "FlsAcLocationWrite");
            _FlsAcSizeErase = new Parameter<Int64>(this, "FlsAcSizeErase");
            _FlsAcSizeWrite = new Parameter<Int64>(this, "FlsAcSizeWrite");
            _FlsErasedValue = new Parameter<Int64>(this, "FlsErasedValue");
            _FlsEraseTime = new Parameter<Double>(this, "FlsEraseTime");
            _FlsExpectedHwId = new Parameter<String>(this, "FlsExpectedHwId");
            _FlsSpecifiedEraseCycles = new Parameter<Int64>(this, "FlsSpecifiedEraseCycles");
            _FlsWriteTime = new Parameter<Double>(this, "FlsWriteTime");
        }

        /// <summary>
        /// This method returns a description of all element of the container.
        /// The information returned is needed to instantiate the generic ContainerElementInformation object.
        /// </summary>
        /// <returns><see cref="ContainerPropertyInformation">Information about all ModuleElements in the container.</see></returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("FlsAcLocationErase", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase" }), 
			new ContainerPropertyInformation("FlsAcLocationWrite", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite" }), 
			new ContainerPropertyInformation("FlsAcSizeErase", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase" }), 
			new ContainerPropertyInformation("FlsAcSizeWrite", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite" }), 
			new ContainerPropertyInformation("FlsErasedValue", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue" }), 
			new ContainerPropertyInformation("FlsEraseTime", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime" }), 
			new ContainerPropertyInformation("FlsExpectedHwId", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId" }), 
			new ContainerPropertyInformation("FlsSpecifiedEraseCycles", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles" }), 
			new ContainerPropertyInformation("FlsWriteTime", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime" })
		};

        #region Explicit interface method implementations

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
            set
            {
                base.Description = value;
            }
            get
            {
                return base.Description;
            }
        }


        #endregion


    }
}
