/*
 * Describes one group of flash sectors through four integer settings: sector count, page size,
 * sector size and start address. No property has storage of its own; its getter and setter call
 * GetValue and SetValue on a Parameter<long> that _init creates with this container passed in, so
 * both constructors must run _init before any property is touched. GetPropertyInformation returns
 * one static table listing the four properties with their definition paths, and the
 * IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsSector")]
    [Description("Configuration description of a flashable sector")]
    [UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
    [ShortName("FlsSector")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.BlueprintContainer)]
    public  class FlsSector : ContainerBase, IFlsSector
    {
        /// <summary>
        /// Both constructors end in _init; skipping it leaves the four Parameter fields null and
        /// every property access throws NullReferenceException.
        /// </summary>
        public FlsSector() : base()
        {
            _init();
        }
        
        public FlsSector(IContainerHome parent, string name) : base ( parent, name)
        {

            _init();
        }
        
        #region Implementation of IFlsSector
		  
        /// <summary>
        /// The range 0 to 65535 is stated only in attributes; the setter passes any long straight
        /// to SetValue without checking it here.
        /// </summary>
        [Category("FlsSector")]
        [Description("Number of continuous sectors with identical values for FlsSectorSize and")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Integer)]
        public long FlsNumberOfSectors { get { return _FlsNumberOfSectors.GetValue(); }
            set { _FlsNumberOfSectors.SetValue(value); }
        }
        private Parameter<long> _FlsNumberOfSectors;
        
        /// <summary>
        /// The upper bound 4294967295 is the largest unsigned 32-bit value and exceeds int.MaxValue
        /// (2147483647), so a long is needed to hold it; the same holds for the next two
        /// properties.
        /// </summary>
        [Category("FlsSector")]
        [Description("Size of one page of this sector.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Integer)]
        public long FlsPageSize { get { return _FlsPageSize.GetValue(); }
            set { _FlsPageSize.SetValue(value); }
        }
        private Parameter<long> _FlsPageSize;
        
        /// <summary>
        /// Same full unsigned 32-bit range as FlsPageSize; reads return whatever the Parameter
        /// currently holds, with no conversion in this class.
        /// </summary>
        [Category("FlsSector")]
        [Description("Size of this sector.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Integer)]
        public long FlsSectorSize { get { return _FlsSectorSize.GetValue(); }
            set { _FlsSectorSize.SetValue(value); }
        }
        private Parameter<long> _FlsSectorSize;
        
        /// <summary>
        /// The start address uses the same 0 to 4294967295 range, so any 32-bit address fits.
        /// </summary>
        [Category("FlsSector")]
        [Description("Start address of this sector.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Integer)]
        public long FlsSectorStartaddress { get { return _FlsSectorStartaddress.GetValue(); }
            set { _FlsSectorStartaddress.SetValue(value); }
        }
        private Parameter<long> _FlsSectorStartaddress;
        #endregion
        
        private void _init()
        {
            // Each name string must equal its property name and the nameof entries in
            // propertyInformation; a mismatch is not caught by the compiler because these are
            // plain literals.
            _FlsNumberOfSectors = new Parameter<long>(this, "FlsNumberOfSectors");
            _FlsPageSize = new Parameter<long>(this, "FlsPageSize");
            _FlsSectorSize = new Parameter<long>(this, "FlsSectorSize");
            _FlsSectorStartaddress = new Parameter<long>(this, "FlsSectorStartaddress");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Static and shared by all instances; the order follows the property declarations, and
        /// each path repeats that property's DefinitionRef attribute, so editing one means editing
        /// the other.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(nameof(FlsNumberOfSectors), EnumPropertyType.Integer, new List<string> { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors" }),
            new ContainerPropertyInformation(nameof(FlsPageSize), EnumPropertyType.Integer, new List<string> { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize" }),
            new ContainerPropertyInformation(nameof(FlsSectorSize), EnumPropertyType.Integer, new List<string> { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize" }),
            new ContainerPropertyInformation(nameof(FlsSectorStartaddress), EnumPropertyType.Integer, new List<string> { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress" })
        };

        #region IModuleContainer

        /// <summary>
        /// Forwarding through base. calls the ContainerBase versions non-virtually, so an override
        /// added in this class would not be reached through IModuleContainer.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
