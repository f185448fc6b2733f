namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the torneTec Edge module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("EdgeConfigSet")]
    [DescriptionAttribute("This container contains the configuration parameters and sub containers of the torneTec Edge module.")]
    [UUIDAttribute("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7")]
    [ShortNameAttribute("EdgeConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.DEFAULT)]
    public class EdgeConfigSet : ContainerBase, IEdgeConfigSet, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        
        private Containers<EdgeChannel, IEdgeChannel> _EdgeChannel;
        
        public EdgeConfigSet()
        {
            this._init();
        }
        
        public EdgeConfigSet(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Configuration of an individual Edge channel.
        /// </summary>
        [CategoryAttribute("EdgeChannel")]
        [DescriptionAttribute("Configuration of an individual Edge channel.")]
        [UUIDAttribute("DSECUC:f0e09dcc-8ee2-4036-a05f-f16e376f2af5")]
        [ShortNameAttribute("EdgeChannel")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel")]
        [PropertyTypeAttribute(EnumPropertyType.SUB_CONTAINER)]
        [BrowsableAttribute(false)]
        public IContainers<IEdgeChannel> EdgeChannel
        {
            get
            {
                return this._EdgeChannel;
            }
        }
        
        private void _init()
        {
            this._EdgeChannel = new Containers<EdgeChannel, IEdgeChannel>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return EdgeConfigSet.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EdgeChannel", EnumPropertyType.SUB_CONTAINER, new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel"})};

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
            get
            {
                return this.DefinitionReference;
            }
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
