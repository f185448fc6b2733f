namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    /// <summary>
    /// Specifies the network configuration of the target machine.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
    [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")]
    [ShortNameAttribute("TmcNetworking")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [ContainerType(EnumContainerType.Unknown)]
    [DescriptionAttribute("Specifies the network configuration of the target machine.")]
    [CategoryAttribute("TmcNetworking")]
    [BrowsableAttribute(false)]
    public class TmcNetworking : ContainerBase, ITmcNetworking
    {
        
        private Containers<TmcEthernetController, ITmcEthernetController> _TmcEthernetController;
        
        public TmcNetworking()
        {
            _init();
        }
        
        public TmcNetworking(IContainerHome parent, String name) : 
                base(parent, name)
        {
            _init();
        }
        
        [UUIDAttribute("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
        [ShortNameAttribute("TmcEthernetController")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [PropertyType(EnumPropertyType.Container)]
        [DescriptionAttribute("Configuration of the individual ethernet controller")]
        [CategoryAttribute("TmcEthernetController")]
        [BrowsableAttribute(false)]
        public IContainers<ITmcEthernetController> TmcEthernetController
        {
            get
            {
                return _TmcEthernetController;
            }
        }
        
        private void _init()
        {
            _TmcEthernetController = new Containers<TmcEthernetController, ITmcEthernetController>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("TmcEthernetController", EnumPropertyType.Container, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController"})};
        #region IModuleContainer Members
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
        #endregion
    }
}
