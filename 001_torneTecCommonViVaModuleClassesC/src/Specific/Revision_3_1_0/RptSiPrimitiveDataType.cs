namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    
    
    /// <summary>
    /// There are no comments for /torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType in the schema.
    /// </summary>
    [UUIDAttribute("DSECUC:"), ShortNameAttribute("RptSiPrimitiveDataType"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType"), CategoryAttribute("RptSiPrimitiveDataType"), DescriptionAttribute("Set this container to mark the return type as a primitive type.")]
	[BrowsableAttribute(false)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.AutosarContainer)]
	public class RptSiPrimitiveDataType : ContainerBase, IModuleContainer, IRptSiPrimitiveDataType {

        public RptSiPrimitiveDataType() : 
                base() {
            this._init();
        }

        public RptSiPrimitiveDataType(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        private void _init() {
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return RptSiPrimitiveDataType.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                };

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
}
