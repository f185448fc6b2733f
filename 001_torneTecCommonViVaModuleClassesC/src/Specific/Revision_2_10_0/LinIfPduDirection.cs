namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfPduDirection")]
    [Description("Direction of the frame")]
    [UUIDAttribute("DSECUC:2c579a43-f4ea-4551-bb13-6fc10e602c2d")]
    [ShortNameAttribute("LinIfPduDirection")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Choice)]
    [ChoiceEnumerationNameAttribute("ChoiceLinIfPduDirection")]
    public class LinIfPduDirection : ContainerBase, ILinIfPduDirection {
        
        private EnumLinIfPduDirection _EnumLinIfPduDirection;
        
        private Containers<LinIfInternalPdu, ILinIfInternalPdu> _LinIfInternalPdu;
        
        private Containers<LinIfRxPdu, ILinIfRxPdu> _LinIfRxPdu;
        
        private Containers<LinIfSlaveToSlavePdu, ILinIfSlaveToSlavePdu> _LinIfSlaveToSlavePdu;
        
        private Containers<LinIfTxPdu, ILinIfTxPdu> _LinIfTxPdu;
        
        public LinIfPduDirection() {
            this._init();
        }
        
        public LinIfPduDirection(IContainerHome parent, string name) 
                : base(parent, name) {
            this._init();
        }
        
        [PropertyType(EnumPropertyType.Choice)]
        public EnumLinIfPduDirection ChoiceLinIfPduDirection {
            get {
                return this._EnumLinIfPduDirection;
            }
            set {
                this._EnumLinIfPduDirection = value;
            }
        }
        
        [Browsable(false)]
        public EnumLinIfPduDirection? NullableChoiceLinIfPduDirection {
            get {
                return this.GetChoices<EnumLinIfPduDirection>();
            }
            set {
                if (value.HasValue) {
                    this._EnumLinIfPduDirection = value.Value;
                    CreateChoicesContainer(value.Value.ToString());
                }
                else {
                    DeleteChoicesContainer();
                }
            }
        }
        
        [Browsable(false)]
        [Category("LinIfInternalPdu")]
        [Description("Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInte" +
            "rnalPdu")]
        [LowerMultiplicityAttribute("0")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [ShortNameAttribute("LinIfInternalPdu")]
        [UpperMultiplicityAttribute("1")]
        [UUIDAttribute("DSECUC:c7234bdf-9568-47b4-b4d2-949c9aacde75")]
        public IContainers<ILinIfInternalPdu> LinIfInternalPdu {
            get {
                return this._LinIfInternalPdu;
            }
        }
        
        [Browsable(false)]
        [Category("LinIfRxPdu")]
        [Description("represents a received PDU/frame")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPd" +
            "u")]
        [LowerMultiplicityAttribute("0")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [ShortNameAttribute("LinIfRxPdu")]
        [UpperMultiplicityAttribute("1")]
        [UUIDAttribute("DSECUC:5cd2fc2a-70ed-4db5-8a07-942acefb75ac")]
        public IContainers<ILinIfRxPdu> LinIfRxPdu {
            get {
                return this._LinIfRxPdu;
            }
        }
        
        [Browsable(false)]
        [Category("LinIfSlaveToSlavePdu")]
        [Description("represents a slave-to-slave PDU/frame. Master does only send the header but doesn\'t receiv" +
            "e the response.\r\n\r\n                                                        Added for comple" +
            "teness")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlav" +
            "eToSlavePdu")]
        [LowerMultiplicityAttribute("0")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [ShortNameAttribute("LinIfSlaveToSlavePdu")]
        [UpperMultiplicityAttribute("1")]
        [UUIDAttribute("DSECUC:ff77fc02-d14e-4efd-b793-f59a5fb7b3f7")]
        public IContainers<ILinIfSlaveToSlavePdu> LinIfSlaveToSlavePdu {
            get {
                return this._LinIfSlaveToSlavePdu;
            }
        }
        
        [Browsable(false)]
        [Category("LinIfTxPdu")]
        [Description("represents a transmitted PDU/frame")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
            "u")]
        [LowerMultiplicityAttribute("0")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [ShortNameAttribute("LinIfTxPdu")]
        [UpperMultiplicityAttribute("1")]
        [UUIDAttribute("DSECUC:0491b195-08e2-44b9-98c5-9fe418f21184")]
        public IContainers<ILinIfTxPdu> LinIfTxPdu {
            get {
                return this._LinIfTxPdu;
            }
        }
        
        private void _init() {
            this._LinIfInternalPdu = new Containers<LinIfInternalPdu, ILinIfInternalPdu>(this, false);
            this._LinIfRxPdu = new Containers<LinIfRxPdu, ILinIfRxPdu>(this, false);
            this._LinIfSlaveToSlavePdu = new Containers<LinIfSlaveToSlavePdu, ILinIfSlaveToSlavePdu>(this, false);
            this._LinIfTxPdu = new Containers<LinIfTxPdu, ILinIfTxPdu>(this, false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfInternalPdu", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInte" +
                                "rnalPdu"}),
                new ContainerPropertyInformation("LinIfRxPdu", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPd" +
                                "u"}),
                new ContainerPropertyInformation("LinIfSlaveToSlavePdu", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlav" +
                                "eToSlavePdu"}),
                new ContainerPropertyInformation("LinIfTxPdu", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPd" +
                                "u"})};
        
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
