namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the
    /// torneTec Edge module.
    /// </summary>
    [UUIDAttribute("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7")]
    [ShortNameAttribute("EdgeConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("EdgeConfigSet")]
    [DescriptionAttribute("This container contains the configuration parameters and sub containers of the" +
        " torneTec Edge module.")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.CONTAINER)]
    public class EdgeConfigSet : ContainerBase, Interfaces.IEdgeConfigSet
    {
        
        private Containers<EdgeChannel, Interfaces.IEdgeChannel> _EdgeChannel;
        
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
        [PropertyTypeAttribute(EnumPropertyType.INSTANCE)]
        [BrowsableAttribute(false)]
        public CmnEcuConfigBaseServices.IContainers<Interfaces.IEdgeChannel> EdgeChannel
        {
            get
            {
                return this._EdgeChannel;
            }
        }
        
        private void _init()
        {
            this._EdgeChannel = new Containers<EdgeChannel, Interfaces.IEdgeChannel>(this, false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EdgeChannel", EnumPropertyType.INSTANCE, new List<string>(new string[] {
                                "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel"}))};
        
        /// <summary>
        /// Gets information about the properties of the container.
        /// </summary>
        /// <returns>
        /// Returns information about the container properties.
        /// </returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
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
