using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiPublishedInformation")]
    [Description("Container holding all SPI specific published information parameters")]
    [UUID("DSECUC:acda483f-637d-4f9e-ad9d-b46d1a5a2a16")]
    [ShortName("SpiPublishedInformation")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiPublishedInformation")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Base)]
    public class SpiPublishedInformation : ContainerBase, ISpiPublishedInformation
    {
        private Parameter<long> _SpiMaxHwUnit;

        public SpiPublishedInformation()
        {
            _init();
        }

        public SpiPublishedInformation(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Number of different SPI hardware microcontroller peripherals (units/busses) available and handled by this SPI Handler/Driver module.
        /// </summary>
        [Category("SpiPublishedInformation")]
        [Description("Number of different SPI hardware microcontroller peripherals (units/busses) available and handled by this SPI Handler/Driver module.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long SpiMaxHwUnit
        {
            get
            {
                return _SpiMaxHwUnit.GetValue();
            }
            set
            {
                _SpiMaxHwUnit.SetValue(value);
            }
        }
        
        private void _init()
        {
            _SpiMaxHwUnit = new Parameter<long>(this, "SpiMaxHwUnit");
            _SpiMaxHwUnit.SetValue(0);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SpiMaxHwUnit", EnumPropertyType.Standard, new[] {"/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit"}),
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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
