namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0 {
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// In case this is a fixed frame this is the SDU (response).
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("LinIfFixedFrameSdu")]
    [System.ComponentModel.Description("In case this is a fixed frame this is the SDU (response).")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:412bc6c6-70c8-4b07-9ab8-8349eb853b21")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfFixedFrameSdu")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.NotSet)]
    public class LinIfFixedFrameSdu : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfFixedFrameSdu, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider {
        
        private torneTec.CmnEcuConfigBaseServices.Containers<LinIfFixedFrameSduByte, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfFixedFrameSduByte> _LinIfFixedFrameSduByte;
        
        /// <summary>
        /// Constructor. Creates the object without a predefined parent object <br/>
        /// and without a name.
        /// </summary>
        public LinIfFixedFrameSdu() : 
                base() {
            this._init();
        }
        
        /// <summary>
        /// Constructor. Creates the object with the given parent object <br/>
        /// and the given name.
        /// </summary>
        public LinIfFixedFrameSdu(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// This container represents a byte within the 8 byte array.
        /// </summary>
        [System.ComponentModel.Category("LinIfFixedFrameSduByte")]
        [System.ComponentModel.Description("This container represents a byte within the 8 byte array.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5cfdac15-32b6-4e26-ac18-5d3affe0013a")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfFixedFrameSduByte")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("8")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("8")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfFixedFrameSduByte> LinIfFixedFrameSduByte {
            get {
                return this._LinIfFixedFrameSduByte;
            }
        }
        
        private void _init() {
            this._LinIfFixedFrameSduByte = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfFixedFrameSduByte, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfFixedFrameSduByte>(this, false);
        }
        
        /// inherited from ContainerBase, setting the infos for the properties
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return LinIfFixedFrameSdu.propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfFixedFrameSduByte", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte"})};
        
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
