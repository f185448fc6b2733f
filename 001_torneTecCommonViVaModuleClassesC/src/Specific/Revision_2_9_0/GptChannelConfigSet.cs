using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [ContainerTypeAttribute(EnumContainerType.Primary)]
    [UUIDAttribute("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
    [ShortNameAttribute("GptChannelConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet")]
    [System.ComponentModel.Category("GptChannelConfigSet")]
    [System.ComponentModel.Description("This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.")]
    [System.ComponentModel.Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class GptChannelConfigSet : ContainerBase, IGptChannelConfigSet
    {
        Containers<GptChannelConfiguration, IGptChannelConfiguration> _GptChannelConfiguration;

        static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("GptChannelConfiguration", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration" })
		
		};

        public GptChannelConfigSet()
        {
            _init();
        }


        public GptChannelConfigSet(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Configuration of an individual GPT channel.
        /// </summary>
        [UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
        [ShortNameAttribute("GptChannelConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
        [System.ComponentModel.Category("GptChannelConfiguration")]
        [System.ComponentModel.Description("Configuration of an individual GPT channel.")]
        [System.ComponentModel.Browsable(false)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<IGptChannelConfiguration> GptChannelConfiguration
        {
            get 
            {
                return _GptChannelConfiguration;
            }
        }


        void _init()
        {
            _GptChannelConfiguration = new Containers<GptChannelConfiguration, IGptChannelConfiguration>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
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
