/*
 * Holds the SPI published-information container with its single integer setting, the number of SPI
 * hardware units. That setting is kept as one Parameter owned by this container. Both constructors
 * run _init to create it before any property use. Reads and writes go through GetValue and
 * SetValue with no checks in this class. A static one-entry table feeds GetPropertyInformation,
 * and the IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
	
    /// <summary>
    /// Container holding all SPI specific published information parameters
    /// </summary>
    [Category("SpiPublishedInformation"), 
    UUIDAttribute("DSECUC:acda483f-637d-4f9e-ad9d-b46d1a5a2a16"), 
    Description("Container holding all SPI specific published information parameters"), 
    ShortNameAttribute("SpiPublishedInformation"), 
    LowerMultiplicityAttribute("1"), 
    UpperMultiplicityAttribute("1"), 
    DefinitionRefAttribute("/torneTec_Sim/Spi/SpiPublishedInformation"), 
    ContainerTypeAttribute(EnumContainerType.Container), 
    GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), 
    Browsable(false)]
    public class SpiPublishedInformation : ContainerBase, ISpiPublishedInformation
    {
        /// <summary>
        /// Null until _init runs; both constructors call _init, so SpiMaxHwUnit never touches a
        /// null field.
        /// </summary>
        private Parameter<long> _SpiMaxHwUnit;
        
        public SpiPublishedInformation() : 
                base()
        {
            _init();
        }
        
        public SpiPublishedInformation(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Number of different SPI hardware microcontroller peripherals (units/busses) available and handled by this SPI Handler/Driver module.
        /// </summary>
        [Category("SpiPublishedInformation"), 
        Description("Number of different SPI hardware microcontroller peripherals (units/busses) available and handled by this SPI Handler/Driver module."), 
        DefaultValue(""), 
        OriginAttribute("AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute("1"), 
        UpperMultiplicityAttribute("1"), 
        DefinitionRefAttribute("/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit"), 
        MinValueAttribute("0"), 
        MaxValueAttribute("18446744073709551615"), 
        SymbolicNameValueAttribute(false), 
        ParameterTypeAttribute(EnumParameterType.IntegerParameterDef), 
        PropertyTypeAttribute(EnumPropertyType.MultipleValues)]
        public long SpiMaxHwUnit
        {
            get
            {
                // _init sets no starting value, so a read before any write depends on
                // Parameter<long>.GetValue.
                return this._SpiMaxHwUnit.GetValue();
            }
            set
            {
                // Passed to SetValue unchecked. A negative count such as -1 is not rejected here,
                // even though MinValueAttribute is 0.
                this._SpiMaxHwUnit.SetValue(value);
            }
        }
        
        private void _init()
        {
            // This name string must stay equal to the property name and to the propertyInformation
            // entry.
            this._SpiMaxHwUnit = new Parameter<long>(this, "SpiMaxHwUnit");
        }
        
        /// <summary>
        /// One entry, shared by every instance, pairing the setting name with its definition path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("SpiMaxHwUnit", EnumPropertyType.MultipleValues, new string[] {
                            "/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit"})};
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the same static array on each call.
            return propertyInformation;
        }
        
        /// <summary>
        /// Explicit IModuleContainer members from here on only forward to ContainerBase and are
        /// reachable only through that interface.
        /// </summary>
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
