using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// Configuration items for an external watchdog hardware
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("WdgExternalConfiguration")]
    [DescriptionAttribute("Configuration items for an external watchdog hardware")]
    [UUIDAttribute("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
    [ShortNameAttribute("WdgExternalConfiguration")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class WdgExternalConfiguration : ContainerBase, IWdgExternalConfiguration, IModuleContainer
    {
        private Parameter<string> _WdgExternalContainerRef;
        /// <summary>
        /// Reference to either
        /// </summary>
        [CategoryAttribute("WdgExternalConfiguration")]
        [DescriptionAttribute("Reference to either")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.ForeignReference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dio/DioConfig/DioPort/DioChannelGroup", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string WdgExternalContainerRef
        {
            get
            {
                return _WdgExternalContainerRef.GetValue();
            }
            set
            {
                _WdgExternalContainerRef.SetValue(value);
            }
        }



        public WdgExternalConfiguration() : 
                base()
        {
            _init();
        }

        public WdgExternalConfiguration(
                    global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, 
                    string name) : 
                base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            this._WdgExternalContainerRef = new Parameter<string>(this, "WdgExternalContainerRef");

        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
           return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("WdgExternalContainerRef", EnumPropertyType.ForeignReference, new string[] { @"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef" }),
        };

        // IModuleContainer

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
