namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    /// <summary>
    /// Container 'RptSiArrayDataType'. Description: Set this container to mark the return type as an array.
    /// </summary>
    [GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [CategoryAttribute(@"RptSiArrayDataType")]
    [DescriptionAttribute(@"Set this container to mark the return type as an array.")]
    [UUIDAttribute(@"")]
    [ShortNameAttribute(@"RptSiArrayDataType")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
    [Browsable(false)]
    [ContainerTypeAttribute(default(EnumContainerType))]
    public class RptSiArrayDataType : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiArrayDataType {

        private Parameters<long> _RptSiArraySize;

        public RptSiArrayDataType() {
            _init();
        }
        public RptSiArrayDataType(IContainerHome parent, string name) : base(parent, name) {
            _init();
        }

        /// <summary>
        /// Parameter 'RptSiArraySize'. Description: Sets the size of the arrays.
        /// </summary>
        [CategoryAttribute(@"RptSiArrayDataType")]
        [DescriptionAttribute(@"Sets the size of the arrays.")]
        [DefaultValueAttribute(@"")]
        [OriginAttribute(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize")]
        [MinValueAttribute(@"1")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("RptSiArraySize [1...inf]")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Parameter)]
        [PropertyTypeAttribute(EnumPropertyType.Required)]
        public IParameters<long> RptSiArraySize {
            get {
                return this._RptSiArraySize;
            }
        }

        private void _init() {
            this._RptSiArraySize = new Parameters<long>(this, "RptSiArraySize", false);
        }

        /// <summary>
        /// Returns the Containers and Parameters of this Container
        /// </summary>
        /// <returns>Containers and parameters </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return RptSiArrayDataType.propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation(@"RptSiArraySize", EnumPropertyType.Required, new string[1] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize"}),
        };

        void IModuleContainer.SetName(string name) {
        
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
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
