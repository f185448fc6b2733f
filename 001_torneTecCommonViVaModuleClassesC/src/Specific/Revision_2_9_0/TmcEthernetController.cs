#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    
    
    /// <summary>
    /// Configuration of the individual ethernet controller
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcEthernetController")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
    [Category("TmcEthernetController")]
    [Browsable(false), Description("Configuration of the individual ethernet controller")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Standard)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class TmcEthernetController : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmcEthernetController {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _TmcEthControllerIdx;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumTmcEthMacLayerType> _TmcEthMacLayerType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _TmcEthPhysicalAddress;
        
        /// <summary>
        /// Creates a new instance of the <see cref="TmcEthernetController"/> class.
        /// </summary>
        public TmcEthernetController() {
            _init();
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="TmcEthernetController"/> class through
        /// the given parent and name.
        /// </summary>
        public TmcEthernetController(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Specifies the instance ID of the configured controller.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EditRule)]
        [Category("TmcEthernetController")]
        [DefaultValue("0")]
        [Description("Specifies the instance ID of the configured controller.")]
        public long TmcEthControllerIdx {
            get {
                return _TmcEthControllerIdx.GetValue();
            }
            set {
                _TmcEthControllerIdx.SetValue(value);
            }
        }
        
        /// <summary>
        /// Defines the MAC layer type of the ethernet controller.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EditRule)]
        [Category("TmcEthernetController")]
        [DefaultValue("")]
        [Description("Defines the MAC layer type of the ethernet controller.")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumTmcEthMacLayerType TmcEthMacLayerType {
            get {
                return _TmcEthMacLayerType.GetValue();
            }
            set {
                _TmcEthMacLayerType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies the unique 48-bit physical address (MAC address) of the controller in
        /// network byte order.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EditRule)]
        [Category("TmcEthernetController")]
        [DefaultValue("")]
        [Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
        public string TmcEthPhysicalAddress {
            get {
                return _TmcEthPhysicalAddress.GetValue();
            }
            set {
                _TmcEthPhysicalAddress.SetValue(value);
            }
        }
        
        private void _init() {
            _TmcEthControllerIdx = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "TmcEthControllerIdx");
            _TmcEthControllerIdx.SetValue(0);
            _TmcEthMacLayerType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumTmcEthMacLayerType>(this, "TmcEthMacLayerType");
            _TmcEthPhysicalAddress = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "TmcEthPhysicalAddress");
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthControllerIdx", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EditRule, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthMacLayerType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EditRule, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthPhysicalAddress", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.EditRule, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress"})};
        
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
