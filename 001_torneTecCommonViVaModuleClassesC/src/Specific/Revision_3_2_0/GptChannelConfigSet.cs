namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.Common.ViVaModuleClasses.Classes;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("GptChannelConfigSet")]
    [System.ComponentModel.DescriptionAttribute("This container is the base of a Configuration Set which contains the configured" +
        " GPT channels. This way, different configuration sets can be defined for post-b" +
        "uild process.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("GptChannelConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class GptChannelConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IGptChannelConfigSet, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.GptChannelConfiguration,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IGptChannelConfiguration> _GptChannelConfiguration;
        public GptChannelConfigSet()
        {
            _init();
        }

        public GptChannelConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Configuration of an individual GPT channel.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("GptChannelConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IGptChannelConfiguration> GptChannelConfiguration
        {
            get
            {
                return this._GptChannelConfiguration;
            }
        }

        private void _init()
        {
            this._GptChannelConfiguration = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.GptChannelConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IGptChannelConfiguration>(this, false);
        }

        static ContainerPropertyInformation[] propertyInformation =
{
        new ContainerPropertyInformation("GptChannelConfiguration", EnumPropertyType.Container, new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration"}),
        };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName (string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName (string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
