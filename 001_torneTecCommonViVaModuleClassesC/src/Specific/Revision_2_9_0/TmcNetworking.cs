#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    
    
    /// <summary>
    /// Specifies the network configuration of the target machine.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcNetworking")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")]
    [Category("TmcNetworking")]
    [Browsable(false), Description("Specifies the network configuration of the target machine.")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Standard)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class TmcNetworking : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmcNetworking {
        
        private torneTec.CmnEcuConfigBaseServices.Containers<TmcEthernetController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmcEthernetController> _TmcEthernetController;
        
        /// <summary>
        /// Creates a new instance of the <see cref="TmcNetworking"/> class.
        /// </summary>
        public TmcNetworking() {
            _init();
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="TmcNetworking"/> class through the
        /// given parent and name.
        /// </summary>
        public TmcNetworking(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Configuration of the individual ethernet controller
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcEthernetController")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
        [Category("TmcEthernetController")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [Browsable(false), Description("Configuration of the individual ethernet controller")]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmcEthernetController> TmcEthernetController {
            get {
                return _TmcEthernetController;
            }
        }
        
        private void _init() {
            _TmcEthernetController = new torneTec.CmnEcuConfigBaseServices.Containers<TmcEthernetController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmcEthernetController>(this, false);
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthernetController", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController"})};
        
        /// <summary>
        /// Returns the PropertyInformation of the object. The property list should not
        /// be modified.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }

    }
}
#pragma warning restore 1591
