namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfSlaveToSlavePdu")]
    [Description("represents a slave-to-slave PDU/frame. Master does only send the header but doesn\'t receiv" +
        "e the response.\r\n\r\n                                                        Added for comple" +
        "teness")]
    [UUIDAttribute("DSECUC:ff77fc02-d14e-4efd-b793-f59a5fb7b3f7")]
    [ShortNameAttribute("LinIfSlaveToSlavePdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlav" +
        "eToSlavePdu")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class LinIfSlaveToSlavePdu : ContainerBase, ILinIfSlaveToSlavePdu {
        
        public LinIfSlaveToSlavePdu() {
            this._init();
        }
        
        public LinIfSlaveToSlavePdu(IContainerHome parent, string name) 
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
