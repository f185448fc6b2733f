namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    

    
    
    /// <summary>
    /// Contains the general configuration parameters of the Rapid Prototyping Service Interface module.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("RptSiGeneral")]
    [DescriptionAttribute("Contains the general configuration parameters of the Rapid Prototyping Service Interface module.")]
    [UUIDAttribute("DSECUC:43e401ba-9eef-4455-8c91-6714b7768f33")]
    [ShortNameAttribute("RptSiGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class RptSiGeneral : ContainerBase, IRptSiGeneral {
        
        private Parameter<bool> _RptSiXcpAddressOffsetSupport;
        
        private Parameter<long> _RptSiInternalBypassTcpServicePort;
            
        public RptSiGeneral() {
            _init();
        }
        
        public RptSiGeneral(IContainerHome parent, string name) :
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Enables or disables the support of XCP address offsets. The address offset itself is not editable and will be determined by the simulation platform. If XCP address offsets are enabled, XCP address extensions can still be used. The usage of XCP address offsets is not recommended.
        /// </summary>
        [CategoryAttribute("RptSiGeneral")]
        [DescriptionAttribute("Enables or disables the support of XCP address offsets. The address offset itself is not editable and will be determined by the simulation platform. If XCP address offsets are enabled, XCP address extensions can still be used. The usage of XCP address offsets is not recommended.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public bool RptSiXcpAddressOffsetSupport {
            get {
                return _RptSiXcpAddressOffsetSupport.GetValue();
            }
            set {
                _RptSiXcpAddressOffsetSupport.SetValue(value);
            }
        }
        
        [CategoryAttribute("RptSiGeneral")]
        [DescriptionAttribute("")]
        [DefaultValueAttribute("25500")]
        [OriginAttribute("TORNETEC_SIM")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort")]
        [MinValueAttribute("1024")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public long RptSiInternalBypassTcpServicePort {
            get {
                return _RptSiInternalBypassTcpServicePort.GetValue();
            }
            set {
                _RptSiInternalBypassTcpServicePort.SetValue(value);
            }
        }
        
        private void _init() {
            this._RptSiXcpAddressOffsetSupport = new Parameter<bool>(this, "RptSiXcpAddressOffsetSupport");
            _RptSiXcpAddressOffsetSupport.SetValue(false);
            this._RptSiInternalBypassTcpServicePort = new Parameter<long>(this, "RptSiInternalBypassTcpServicePort");
            _RptSiInternalBypassTcpServicePort.SetValue(25500);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("RptSiXcpAddressOffsetSupport", EnumPropertyType.Value, new string[] {
                    "/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport"}),
            new ContainerPropertyInformation("RptSiInternalBypassTcpServicePort", EnumPropertyType.Value, new string[] {
                    "/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort"})};
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return this.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
          get
          {
            return Description;
          }
          set
          {
            Description = value;
          }
        }
    }
}
