namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfInternalPdu")]
    [Description("Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
    [UUIDAttribute("DSECUC:c7234bdf-9568-47b4-b4d2-949c9aacde75")]
    [ShortNameAttribute("LinIfInternalPdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInte" +
        "rnalPdu")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class LinIfInternalPdu : ContainerBase, ILinIfInternalPdu {
        
        public LinIfInternalPdu() {
            this._init();
        }
        
        public LinIfInternalPdu(IContainerHome parent, string name) 
                : base(parent, name) {
            this._init();
        }
        
        private void _init() {
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[0];
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
