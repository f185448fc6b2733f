namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
    [ShortNameAttribute("GptChannelConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet")]
    [System.ComponentModel.CategoryAttribute("GptChannelConfigSet")]
    [System.ComponentModel.DescriptionAttribute("This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class GptChannelConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, IGptChannelConfigSet
    {
        private torneTec.CmnEcuConfigBaseServices.Containers<GptChannelConfiguration, IGptChannelConfiguration> _GptChannelConfiguration;
        
        #region constructors

        public GptChannelConfigSet() 
        {
            this._init();
        }

        public GptChannelConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name) 
        {
            this._init();
        }
        #endregion constructors


        #region properties of the class definition

        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Configuration of an individual GPT channel.")]
        [UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
        [ShortNameAttribute("GptChannelConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.Containers)]
        [BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<IGptChannelConfiguration> GptChannelConfiguration
        {
            get
            {
                return this._GptChannelConfiguration;
            }
        }

        private void _init() 
        {
            this._GptChannelConfiguration = new torneTec.CmnEcuConfigBaseServices.Containers<GptChannelConfiguration, IGptChannelConfiguration>(this, false);            
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return GptChannelConfigSet.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("GptChannelConfiguration", EnumPropertyType.Containers, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration" })
        };
        #endregion properties of the class definition

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
