namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    /// <summary>
    /// Container 'RptSiPointerDataType1'. Description: Set this container to mark the return type as a pointer.
    /// </summary>
    [GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [CategoryAttribute(@"RptSiPointerDataType")]
    [DescriptionAttribute(@"Set this container to mark the return type as a pointer.")]
    [UUIDAttribute(@"")]
    [ShortNameAttribute(@"RptSiPointerDataType")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
    [Browsable(false)]
    [ContainerTypeAttribute(default(EnumContainerType))]
    public class RptSiPointerDataType1 : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IRptSiPointerDataType1 {

        private Parameter<long> _RptSiPointerIndirection;

        public RptSiPointerDataType1() {
            _init();
        }
        public RptSiPointerDataType1(IContainerHome parent, string name) : base(parent, name) {
            _init();
        }

        /// <summary>
        /// Parameter 'RptSiPointerIndirection'. Description: Sets the level of pointer indirection.
        /// </summary>
        [CategoryAttribute(@"RptSiPointerDataType1")]
        [DescriptionAttribute(@"Sets the level of pointer indirection.")]
        [DefaultValueAttribute(@"1")]
        [OriginAttribute(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
        [MinValueAttribute(@"1")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Required)]
        public long RptSiPointerIndirection {
            get {
                return this._RptSiPointerIndirection.GetValue();
            }
            set {
                this._RptSiPointerIndirection.SetValue(value);
            }
        }

        private void _init() {
            this._RptSiPointerIndirection = new Parameter<long>(this, "RptSiPointerIndirection");
            this._RptSiPointerIndirection.SetValue(1);
        }

        /// <summary>
        /// Returns the Containers and Parameters of this Container
        /// </summary>
        /// <returns>Containers and parameters </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return RptSiPointerDataType1.propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation(@"RptSiPointerIndirection", EnumPropertyType.Required, new string[1] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"}),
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
