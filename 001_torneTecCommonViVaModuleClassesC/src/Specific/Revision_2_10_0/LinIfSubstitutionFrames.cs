namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    #pragma warning disable

    #region Using Clauses

    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    #endregion


    /// <summary>
    /// List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic Frame slot.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfSubstitutionFrames")]
    [Description("List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic Frame slot.")]
    [UUID("DSECUC:d660b0a6-848d-41b9-91e8-a18f98c1380c")]
    [ShortName("LinIfSubstitutionFrames")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
    [Browsable(false)]
    [ContainerType( EnumContainerType.RootContainer)]
    public class LinIfSubstitutionFrames: ContainerBase, ILinIfSubstitutionFrames {
        private Parameter<System.String> _LinIfSubstitutionFrameRef;

        public LinIfSubstitutionFrames() {
            _init();
        }
        
        public LinIfSubstitutionFrames(IContainerHome parent, String name) : base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Reference to an unconditional Frame that can be sent in an event-triggered Frame or a sporadic Frame slot.
        /// </summary>
        [Category("LinIfSubstitutionFrames")]
        [Description("Reference to an unconditional Frame that can be sent in an event-triggered Frame or a sporadic Frame slot.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfSubstitutionFrameRef")]
        [ParameterType( EnumParameterType.Reference)]
        [PropertyType( EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String LinIfSubstitutionFrameRef {
            get {
                return _LinIfSubstitutionFrameRef.GetValue();
            }
            set {
                _LinIfSubstitutionFrameRef.SetValue(value);
            }
        }
        
        private void _init() {
            _LinIfSubstitutionFrameRef = new Parameter<System.String>(this, "LinIfSubstitutionFrameRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("LinIfSubstitutionFrameRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames/LinIfSubstitutionFrameRef"})};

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

    #pragma warning restore
}
