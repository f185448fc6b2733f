namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    
    
    /// <summary>
    /// There are no comments for /torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension in the schema.
    /// </summary>
    [UUIDAttribute("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab"), ShortNameAttribute("RptSiFunctionResultTypeExtension"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension"), ChoiceEnumerationName("ChoiceRptSiFunctionResultTypeExtension"), CategoryAttribute("RptSiFunctionResultTypeExtension"), DescriptionAttribute("Sets a further description of the return type.")]
	[BrowsableAttribute(false)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.ChoiceContainer)]
	public class RptSiFunctionResultTypeExtension : ContainerBase, IModuleContainer, IRptSiFunctionResultTypeExtension {
        
        private EnumRptSiFunctionResultTypeExtension _EnumRptSiFunctionResultTypeExtension;
        
        private Containers<RptSiPrimitiveDataType,IRptSiPrimitiveDataType> _RptSiPrimitiveDataType;
        
        private Containers<RptSiPointerDataType,IRptSiPointerDataType> _RptSiPointerDataType;

        public RptSiFunctionResultTypeExtension() : 
                base() {
            this._init();
        }

        public RptSiFunctionResultTypeExtension(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }

		[PropertyTypeAttribute(EnumPropertyType.Choice)]
        public EnumRptSiFunctionResultTypeExtension ChoiceRptSiFunctionResultTypeExtension {
			get {
				return this._EnumRptSiFunctionResultTypeExtension;
			}
			set {
				this._EnumRptSiFunctionResultTypeExtension = value;
			}
        }

		[BrowsableAttribute(false)]
		public EnumRptSiFunctionResultTypeExtension? NullableChoiceRptSiFunctionResultTypeExtension {
			get {
				return base.GetChoices<EnumRptSiFunctionResultTypeExtension>();
			}
			set {
				if (value.HasValue) {
					this._EnumRptSiFunctionResultTypeExtension = value.Value;
					base.CreateChoicesContainer(value.Value.ToString());
				}
				else {
					base.DeleteChoicesContainer();
				}
			}
        }

        /// <summary>
        /// Set this container to mark the return type as a primitive type.
        /// </summary>
        [UUIDAttribute("DSECUC:"), ShortNameAttribute("RptSiPrimitiveDataType"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType"), CategoryAttribute("RptSiPrimitiveDataType"), DescriptionAttribute("Set this container to mark the return type as a primitive type.")]
        [BrowsableAttribute(false)]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
        public IContainers<IRptSiPrimitiveDataType> RptSiPrimitiveDataType {
            get {
                return this._RptSiPrimitiveDataType;
            }
        }

        /// <summary>
        /// Set this container to mark the return type as a pointer.
        /// </summary>
        [UUIDAttribute("DSECUC:"), ShortNameAttribute("RptSiPointerDataType"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType"), CategoryAttribute("RptSiPointerDataType"), DescriptionAttribute("Set this container to mark the return type as a pointer.")]
        [BrowsableAttribute(false)]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
        public IContainers<IRptSiPointerDataType> RptSiPointerDataType {
            get {
                return this._RptSiPointerDataType;
            }
        }
        
        private void _init() {
            this._RptSiPrimitiveDataType = new Containers<RptSiPrimitiveDataType, IRptSiPrimitiveDataType>(this, false);
            this._RptSiPointerDataType = new Containers<RptSiPointerDataType, IRptSiPointerDataType>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return RptSiFunctionResultTypeExtension.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RptSiPrimitiveDataType", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType"}),
                new ContainerPropertyInformation("RptSiPointerDataType", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType"})};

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
