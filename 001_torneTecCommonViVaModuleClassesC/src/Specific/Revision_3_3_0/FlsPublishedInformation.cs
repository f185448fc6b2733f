using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsPublishedInformation")]
    [DescriptionAttribute("Additional published parameters not covered by CommonPublishedInformation container.")]
    [UUIDAttribute("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
    [ShortNameAttribute("FlsPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(default(EnumContainerType))]
    public class FlsPublishedInformation : ContainerBase, IFlsPublishedInformation, IModuleContainer
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FlsPublishedInformation() : base()
        {
            _init();        
        }
    
        /// <summary>
        /// Constructor with parent and name parameters.
        /// </summary>
        /// <param name="parent">Parent IContainerHome.</param>
        /// <param name="name">Name of the container.</param>
        public FlsPublishedInformation(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
    
        private Parameter<long> _FlsAcLocationErase;
        /// <summary>
        /// Position in RAM, to which the erase flash access code has to be loaded.
        /// </summary>
        [Category("FlsPublishedInformation"), DescriptionAttribute("Position in RAM, to which the erase flash access code has to be loaded."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase"), MinValueAttribute("0"), MaxValueAttribute("4294967295"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.INTEGER), PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public long FlsAcLocationErase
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
    
        private Parameter<long> _FlsAcLocationWrite;
        /// <summary>
        /// Position in RAM, to which the write flash access code has to be loaded.
        /// </summary>
        [Category("FlsPublishedInformation"), DescriptionAttribute("Position in RAM, to which the write flash access code has to be loaded."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite"), MinValueAttribute("0"), MaxValueAttribute("4294967295"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.INTEGER), PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public long FlsAcLocationWrite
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
    
        private Parameter<long> _FlsAcSizeErase;
        /// <summary>
        /// Number of bytes in RAM needed for the erase flash access code.
        /// </summary>
        [Category("FlsPublishedInformation"), DescriptionAttribute("Number of bytes in RAM needed for the erase flash access code."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase"), MinValueAttribute("0"), MaxValueAttribute("4294967295"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.INTEGER), PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public long FlsAcSizeErase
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
    
        private Parameter<long> _FlsAcSizeWrite;
        /// <summary>
        /// Number of bytes in RAM needed for the write flash access code.
        /// </summary>
        [Category("FlsPublishedInformation"), DescriptionAttribute("Number of bytes in RAM needed for the write flash access code."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite"), MinValueAttribute("0"), MaxValueAttribute("4294967295"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.INTEGER), PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public long FlsAcSizeWrite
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
    
        private Parameter<long> _FlsErasedValue;
        /// <summary>
        /// The contents of an erased flash memory cell.
        /// </summary>
        [Category("FlsPublishedInformation"), DescriptionAttribute("The contents of an erased flash memory cell."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue"), MinValueAttribute("0"), MaxValueAttribute("4294967295"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.INTEGER), PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public long FlsErasedValue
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
    
        private Parameter<double> _FlsEraseTime;
        /// <summary>
        /// Maximum time to erase one complete flash sector.
        /// </summary>
        [Category("FlsPublishedInformation"), DescriptionAttribute("Maximum time to erase one complete flash sector."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime"), MinValueAttribute("0"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.FLOAT), PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public double FlsEraseTime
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
    
        private Parameter<string> _FlsExpectedHwId;
        /// <summary>
        /// Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).
        /// </summary>
        [Category("FlsPublishedInformation"), DescriptionAttribute("Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented)."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.STRING), PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public string FlsExpectedHwId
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
    
        private Parameter<long> _FlsSpecifiedEraseCycles;
        /// <summary>
        /// Number of erase cycles specified for the flash device (usually given in the device data sheet).
        /// </summary>
        [Category("FlsPublishedInformation"), DescriptionAttribute("Number of erase cycles specified for the flash device (usually given in the device data sheet)."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles"), MinValueAttribute("0"), MaxValueAttribute("4294967295"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.INTEGER), PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public long FlsSpecifiedEraseCycles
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
    
        private Parameter<double> _FlsWriteTime;
        /// <summary>
        /// Maximum time to program one complete flash page.
        /// </summary>
        [Category("FlsPublishedInformation"), DescriptionAttribute("Maximum time to program one complete flash page."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime"), MinValueAttribute("0"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.FLOAT), PropertyTypeAttribute(EnumPropertyType.FIXED)]
        public double FlsWriteTime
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
    
        private void _init()
        {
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
        /// Get ContainerPropertyInformation for the container.
        /// </summary>
        /// <returns>Enumberable of ContainerPropertyInformation.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    
        private static ContainerPropertyInformation[] propertyInformation = 
            new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("FlsAcLocationErase", EnumPropertyType.FIXED, 
                    new string[]
                    {
                        "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase",
                    }
                ),
                new ContainerPropertyInformation("FlsAcLocationWrite", EnumPropertyType.FIXED, 
                    new string[]
                    {
                        "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite",
                    }
                ),
                new ContainerPropertyInformation("FlsAcSizeErase", EnumPropertyType.FIXED, 
                    new string[]
                    {
                        "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase",
                    }
                ),
                new ContainerPropertyInformation("FlsAcSizeWrite", EnumPropertyType.FIXED, 
                    new string[]
                    {
                        "/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite",
                    }
                ),
                new ContainerPropertyInformation("FlsErasedValue", EnumPropertyType.FIXED, 
                    new string[]
                    {
                        "/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue",
                    }
                ),
                new ContainerPropertyInformation("FlsEraseTime", EnumPropertyType.FIXED, 
                    new string[]
                    {
                        "/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime",
                    }
                ),
                new ContainerPropertyInformation("FlsExpectedHwId", EnumPropertyType.FIXED, 
                    new string[]
                    {
                        "/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId",
                    }
                ),
                new ContainerPropertyInformation("FlsSpecifiedEraseCycles", EnumPropertyType.FIXED, 
                    new string[]
                    {
                        "/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles",
                    }
                ),
                new ContainerPropertyInformation("FlsWriteTime", EnumPropertyType.FIXED, 
                    new string[]
                    {
                        "/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime",
                    }
                ),
            };
    
        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }
    
        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }
    
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return DefinitionReference;
            }
        }
    
        string IModuleContainer.Description
        {
            get
            {
                return Description;
            }
            set
            {
                Description = value;
            }
        }
    }
}
