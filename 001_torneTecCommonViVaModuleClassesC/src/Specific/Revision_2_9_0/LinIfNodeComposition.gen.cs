namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    #pragma warning disable CS1591
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    
    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("LinIfNodeComposition")]
    [DescriptionAttribute("Generic container that describes the node composition")]
    [UUIDAttribute("DSECUC:238a28c8-da3b-4249-afb8-9a670fa32974")]
    [ShortNameAttribute("LinIfNodeComposition")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class LinIfNodeComposition : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ILinIfNodeComposition {
        
        private Parameter<string> _LinIfNodeName;
        
        public LinIfNodeComposition() {
            this._init();
        }
        
        public LinIfNodeComposition(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [CategoryAttribute("LinIfNodeComposition")]
        [DescriptionAttribute("")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition/LinIfNodeName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Exposed)]
        public string LinIfNodeName {
            get {
                return this._LinIfNodeName.GetValue();
            }
            set {
                this._LinIfNodeName.SetValue(value);
            }
        }
        
        private void _init() {
            this._LinIfNodeName = new Parameter<string>(this, "LinIfNodeName");
            this._LinIfNodeName.SetValue("");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
                "LinIfNodeName",
                EnumPropertyType.Exposed,
                new[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition/LinIfNodeName" }
            )};

        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
        
    }
    #pragma warning restore CS1591
}
