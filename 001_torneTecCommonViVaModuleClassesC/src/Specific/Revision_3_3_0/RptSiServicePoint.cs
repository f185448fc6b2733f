namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    

    
    
    /// <summary>
    /// Defines a service point. Service points are generated into a define DsRpt_SvcIf_[Name], which can be used as a reference to the service id, if it shall be set automatically.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("RptSiServicePoint")]
    [DescriptionAttribute("Defines a service point. Service points are generated into a define DsRpt_SvcIf_[Name], which can be used as a reference to the service id, if it shall be set automatically.")]
    [UUIDAttribute("DSECUC:e4f0a424-d057-4a14-a9ce-cdac194e1d6b")]
    [ShortNameAttribute("RptSiServicePoint")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("65535")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class RptSiServicePoint : ContainerBase, IRptSiServicePoint {
        
        private Parameter<string> _RptSiDisplayIdentifier;
        
        private Parameter<Nullable<long>> _RptSiEventId;
        
        private Parameter<string> _RptSiEventTaskRef;
            
        public RptSiServicePoint() {
            _init();
        }
        
        public RptSiServicePoint(IContainerHome parent, string name) :
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Defines the display identifier, i.e. the name to display for the event in the target variable description file.
        /// Leave this value empty to use the name of the container.
        /// </summary>
        [CategoryAttribute("RptSiServicePoint")]
        [DescriptionAttribute("Defines the display identifier, i.e. the name to display for the event in the target variable description file.\r\nLeave this value empty to use the name of the container.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public string RptSiDisplayIdentifier {
            get {
                return _RptSiDisplayIdentifier.GetValue();
            }
            set {
                    _RptSiDisplayIdentifier.SetValue(value);
            }
        }
        
        /// <summary>
        /// The unique id of the service point.
        /// Set this value to 0 or leave empty to use an automatic value.
        /// </summary>
        [CategoryAttribute("RptSiServicePoint")]
        [DescriptionAttribute("The unique id of the service point.\r\nSet this value to 0 or leave empty to use an automatic value.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public long? RptSiEventId {
            get {
                return _RptSiEventId.GetValue();
            }
            set {
                _RptSiEventId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the task this service event is triggered in. If there is no reference set, the event will be considered as asynchronous.
        /// </summary>
        [CategoryAttribute("RptSiServicePoint")]
        [DescriptionAttribute("Reference to the task this service event is triggered in. If there is no reference set, the event will be considered as asynchronous.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Link)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-CONTAINER-DEF")]
        public string RptSiEventTaskRef {
            get {
                return _RptSiEventTaskRef.GetValue();
            }
            set {
                    _RptSiEventTaskRef.SetValue(value);
            }
        }
        
        private void _init() {
            this._RptSiDisplayIdentifier = new Parameter<string>(this, "RptSiDisplayIdentifier");
            this._RptSiEventId = new Parameter<Nullable<long>>(this, "RptSiEventId");
            this._RptSiEventTaskRef = new Parameter<string>(this, "RptSiEventTaskRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("RptSiDisplayIdentifier", EnumPropertyType.Value, new string[] {
                    "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier"}),
            new ContainerPropertyInformation("RptSiEventId", EnumPropertyType.Value, new string[] {
                    "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId"}),
            new ContainerPropertyInformation("RptSiEventTaskRef", EnumPropertyType.Link, new string[] {
                    "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef"})};
        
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
