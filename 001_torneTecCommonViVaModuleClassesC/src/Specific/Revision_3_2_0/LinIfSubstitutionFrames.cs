namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleClasses;
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Browsable(false)]
    [CategoryAttribute("LinIfSubstitutionFrames")]
    [DescriptionAttribute("List of sporadic frames that can be sent in a sporadic frame slot (master node) or l" +
        "ist of unconditional frames that can be sent in an event-triggered frame slot (sl" +
        "ave node).")]
    [UUIDAttribute("DSECUC:aa95f8a6-a6e4-437b-b562-f59d14cc85c7")]
    [ShortNameAttribute("LinIfSubstitutionFrames")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
    [ContainerTypeAttribute(EnumContainerType.RuntimeFolder)]
    public class LinIfSubstitutionFrames : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfSubstitutionFrames {
        
        private Parameter<System.Int64> _LinIfFramePriority;
        
        private Parameter<System.String> _LinIfSubstitutionFrameRef;
        
        public LinIfSubstitutionFrames() {
            _init();
        }
        
        public LinIfSubstitutionFrames(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }

        [CategoryAttribute("LinIfSubstitutionFrames")]
        [DescriptionAttribute("Priority of sporadic frame in a master node or of event-triggered frame in slave no" +
            "de.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/" +
            "LinIfFramePriority")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public long LinIfFramePriority {
            get {
                return this._LinIfFramePriority.GetValue();
            }
            set {
                this._LinIfFramePriority.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfSubstitutionFrames")]
        [DescriptionAttribute("Reference to an unconditional Frame that is used as sporadic frame in a master no" +
            "de or event-triggered frame in a slave node.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/" +
            "LinIfSubstitutionFrameRef")]
        [ParameterTypeAttribute(EnumParameterType.EcucReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.Derivative)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfSubstitutionFrameRef {
            get {
                return this._LinIfSubstitutionFrameRef.GetValue();
            }
            set {
                this._LinIfSubstitutionFrameRef.SetValue(value);
            }
        }
        
        private void _init() {
            this._LinIfFramePriority = new Parameter<long>(this, "LinIfFramePriority");
            this._LinIfSubstitutionFrameRef = new Parameter<string>(this, "LinIfSubstitutionFrameRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfFramePriority", EnumPropertyType.Variant, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/" +
                            "LinIfFramePriority"}),
                new ContainerPropertyInformation("LinIfSubstitutionFrameRef", EnumPropertyType.Derivative, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/" +
                            "LinIfSubstitutionFrameRef"})};

        #region Explicit Interface Implementations
        #region IModuleContainer
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        global::System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        global::System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
        #endregion
        #endregion
    }
}
