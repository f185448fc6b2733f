using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("GptChannelConfigSet")]
    [Description(@"This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.")]
    [UUID("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
    [ShortName("GptChannelConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Mandatory)]
    public class GptChannelConfigSet : ContainerBase, IGptChannelConfigSet
    {
        #region constructors
        public GptChannelConfigSet() : base() 
        {
            _init();
        }
        
        public GptChannelConfigSet(IContainerHome parent, string name) : base(parent, name) 
        {
            _init();
        }
        #endregion
        #region members
        #region container members
        private Containers<GptChannelConfiguration, IGptChannelConfiguration> _GptChannelConfiguration;
        [Category("GptChannelConfiguration")]
        [Description(@"Configuration of an individual GPT channel.")]
        [UUID("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
        [ShortName("GptChannelConfiguration")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
        [PropertyType(EnumPropertyType.pt_Container)]
        [Browsable(false)]
        public IContainers<IGptChannelConfiguration> GptChannelConfiguration
        {
            get { return this._GptChannelConfiguration; }
        }
        #endregion
        #endregion
        #region initalization
        private void _init()
        {
            this._GptChannelConfiguration = new Containers<GptChannelConfiguration, IGptChannelConfiguration>(this, false);
        }
        #endregion

        #region methods

        #region private members
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("GptChannelConfiguration", EnumPropertyType.pt_Container, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration" }),
        };
        #region method GetPropertyInformation()
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
        #endregion
        #region Explicit Methods
        #region method SetName
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        #endregion
        #region method CheckSetName
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        #endregion
        #region method DefinitionReference
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        #endregion
        #region method Description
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
        #endregion
        #endregion
        #endregion
    }
}
