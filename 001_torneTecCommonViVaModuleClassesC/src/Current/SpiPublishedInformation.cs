#pragma warning disable 108

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleClasses;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiPublishedInformation")]
    [Description("Container holding all SPI specific published information parameters")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:acda483f-637d-4f9e-ad9d-b46d1a5a2a16")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiPublishedInformation")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiPublishedInformation")]
    [Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.EcucParamConfContainerDef)]
    public class SpiPublishedInformation : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiPublishedInformation, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiMaxHwUnit;
        
        public SpiPublishedInformation()
        {
            this._init();
        }
        
        public SpiPublishedInformation(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [Category("SpiPublishedInformation")]
        [Description("Number of different SPI hardware microcontroller peripherals (units/busses) available and handled by this SPI Handler/Driver module.")]
        [DefaultValue("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Editable)]
        public long SpiMaxHwUnit
        {
            get
            {
                return this._SpiMaxHwUnit.GetValue();
            }
            set
            {
                this._SpiMaxHwUnit.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._SpiMaxHwUnit = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiMaxHwUnit");
            this._SpiMaxHwUnit.SetValue(0L);
        }

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return SpiPublishedInformation.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("SpiMaxHwUnit", EnumPropertyType.Editable, new string[] {
                        "/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit"})};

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
