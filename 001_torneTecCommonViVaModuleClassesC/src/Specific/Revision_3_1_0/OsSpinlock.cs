#pragma warning disable 1591, 1573, 0419, 0169, 0414, 0649
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    
    
    /// <summary>The OsSpinlock container.</summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("OsSpinlock")]
    [System.ComponentModel.Description("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on diff" +
        "erent cores to a shared resource.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsSpinlock")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock")]
    [System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.ContainerTypeParam)]
    public class OsSpinlock : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsSpinlock {
        
        /// <summary>The _OsSpinlockLockMethod property.</summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumOsSpinlockLockMethod> _OsSpinlockLockMethod;
        
        /// <summary>The _OsSpinlockAccessingApplication property.</summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsSpinlockAccessingApplication;
        
        /// <summary>The _OsSpinlockSuccessor property.</summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsSpinlockSuccessor;
        
        /// <summary>Initializes a new instance of the <see cref="OsSpinlock"/> class.</summary>
        public OsSpinlock() {
            this._init();
        }
        
        /// <summary>Initializes a new instance of the <see cref="OsSpinlock"/> class.</summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        public OsSpinlock(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>Gets or sets the OsSpinlockLockMethod property.</summary>
        /// <value>Multiplicity: [1...1].</value>
        [System.ComponentModel.Category("OsSpinlock")]
        [System.ComponentModel.Description("Lock method which is used when a spinlock is taken. Note that it is possible that " +
            "a user (e.g. a Task) might hold more than one spinlock. In this case the last lo" +
            "ck taken is forced to use at least a lock methode which locks as strong as the c" +
            "urrent one.")]
        [System.ComponentModel.DefaultValue("LOCK_NOTHING")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumOsSpinlockLockMethod OsSpinlockLockMethod {
            get {
                return this._OsSpinlockLockMethod.GetValue();
            }
            set {
                this._OsSpinlockLockMethod.SetValue(value);
            }
        }
        
        /// <summary>Gets the OsSpinlockAccessingApplication property.</summary>
        /// <value>Multiplicity: [1...inf].</value>
        [System.ComponentModel.Category("OsSpinlock")]
        [System.ComponentModel.Description("Reference to OsApplications that have an access to this object.")]
        [System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("OsSpinlockAccessingApplication [1...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyReference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsSpinlockAccessingApplication {
            get {
                return this._OsSpinlockAccessingApplication;
            }
        }
        
        /// <summary>Gets or sets the OsSpinlockSuccessor property.</summary>
        /// <value>Multiplicity: [0...1].</value>
        [System.ComponentModel.Category("OsSpinlock")]
        [System.ComponentModel.Description("Reference to OsApplications that have an access to this object.")]
        [System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyReference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsSpinlock", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsSpinlockSuccessor {
            get {
                return this._OsSpinlockSuccessor.GetValue();
            }
            set {
                this._OsSpinlockSuccessor.SetValue(value);
            }
        }
        
        /// <summary>The _init method.</summary>
        private void _init() {
            this._OsSpinlockLockMethod = new global::torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumOsSpinlockLockMethod>(this, "OsSpinlockLockMethod");
            this._OsSpinlockLockMethod.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumOsSpinlockLockMethod.LOCK_NOTHING);
            this._OsSpinlockAccessingApplication = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsSpinlockAccessingApplication", false);
            this._OsSpinlockSuccessor = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsSpinlockSuccessor");
        }
        
        /// <summary>Gets the property information.</summary>
        /// <returns>The property information.</returns>
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        /// <summary>The properties.</summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSpinlockLockMethod", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyParameter, new string[] {
                            "/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSpinlockAccessingApplication", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyReference, new string[] {
                            "/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSpinlockSuccessor", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PropertyReference, new string[] {
                            "/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor"})};
        
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
#pragma warning restore 1591, 1573, 0419, 0169, 0414, 0649
