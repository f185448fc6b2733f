#pragma warning disable CS0108 // disables "member hides inherited member; keyword new is required" warning

#nullable enable

using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    [UUIDAttribute("")]
    [ShortNameAttribute("SpiDevConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig")]
    [BrowsableAttribute(false)]
    [CategoryAttribute("SpiDevConfig")]
    [DescriptionAttribute("Optional device configuration.")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    public class SpiDevConfig : ContainerBase, ISpiDevConfig
    {
        
        private Parameter<long> _SpiDevConfigId;
        
        public SpiDevConfig() :
                base()
        {
            this._init();
        }
        
        public SpiDevConfig(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }
        
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
        [CategoryAttribute("SpiDevConfig")]
        [DescriptionAttribute("SPI device configuration ID.")]
        [DefaultValueAttribute("")]
        public long SpiDevConfigId
        {
            get
            {
                return this._SpiDevConfigId.GetValue();
            }
            set
            {
                this._SpiDevConfigId.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._SpiDevConfigId = new Parameter<long>(this, "SpiDevConfigId");
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
                {
                    new ContainerPropertyInformation("SpiDevConfigId", EnumPropertyType.PARAMETER, new string[] {
                                "/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId"})
                };
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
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
