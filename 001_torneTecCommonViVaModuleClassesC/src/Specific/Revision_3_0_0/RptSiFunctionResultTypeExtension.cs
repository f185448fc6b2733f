using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [System.CodeDom.Compiler.GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [Category(@"RptSiFunctionResultTypeExtension")]
    [Description(@"Sets a further description of the return type.")]
    [UUID(@"DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
    [ShortName(@"RptSiFunctionResultTypeExtension")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Choice)]
    [ChoiceEnumerationName(@"ChoiceRptSiFunctionResultTypeExtension")]
    public class RptSiFunctionResultTypeExtension : ContainerBase, IRptSiFunctionResultTypeExtension, IModuleContainer
    {
        #region Definition of members
        
        private EnumRptSiFunctionResultTypeExtension _EnumRptSiFunctionResultTypeExtension;
        private Containers<RptSiPrimitiveDataType, IRptSiPrimitiveDataType> _RptSiPrimitiveDataType;
        private Containers<RptSiPointerDataType, IRptSiPointerDataType> _RptSiPointerDataType;
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Creates a new instance of the <c>RptSiFunctionResultTypeExtension</c> class.
        /// </summary>
        public RptSiFunctionResultTypeExtension()
        {
            _init();
        }
        
        /// <summary>
        /// Creates a new instance of the <c>RptSiFunctionResultTypeExtension</c> class.
        /// </summary>
        /// <param name="parent">Container parent.</param>
        /// <param name="name">Short name of the container.</param>
        public RptSiFunctionResultTypeExtension(IContainerHome parent, 
            string name)
            : base(parent, name)
        {
            _init();
        }
        
        #endregion
        
        #region Definition of properties

        [PropertyType(EnumPropertyType.ChoiceEnumeration)]
        public EnumRptSiFunctionResultTypeExtension ChoiceRptSiFunctionResultTypeExtension
        {
            get
            {
                return _EnumRptSiFunctionResultTypeExtension;
            }
            set
            {
                _EnumRptSiFunctionResultTypeExtension = value;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        public EnumRptSiFunctionResultTypeExtension? NullableChoiceRptSiFunctionResultTypeExtension
        {
        get
        {
            return GetChoices<EnumRptSiFunctionResultTypeExtension>();
        }
        set
        {
              if (value != null)
              {
                  _EnumRptSiFunctionResultTypeExtension = value.Value;
                  CreateChoicesContainer(value.Value.ToString());
              }
              else
              {
                  DeleteChoicesContainer();
              }
        }
        }

        [Category(@"RptSiPrimitiveDataType")]
        [Description(@"Set this container to mark the return type as a primitive type.")]
        [UUID(@"")]
        [ShortName(@"RptSiPrimitiveDataType")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
        [PropertyType(EnumPropertyType.ChildContainer)]
        [Browsable(false)]
        public IContainers<IRptSiPrimitiveDataType> RptSiPrimitiveDataType
        {
            get
            {
                return _RptSiPrimitiveDataType;
            }
        }
        
        [Category(@"RptSiPointerDataType")]
        [Description(@"Set this container to mark the return type as a pointer.")]
        [UUID(@"")]
        [ShortName(@"RptSiPointerDataType")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
        [PropertyType(EnumPropertyType.ChildContainer)]
        [Browsable(false)]
        public IContainers<IRptSiPointerDataType> RptSiPointerDataType
        {
            get
            {
                return _RptSiPointerDataType;
            }
        }
        
        #endregion
        
        #region Initializations
        
        private void _init()
        {
            _RptSiPrimitiveDataType = new Containers<RptSiPrimitiveDataType, IRptSiPrimitiveDataType>(this, false);
            _RptSiPointerDataType = new Containers<RptSiPointerDataType, IRptSiPointerDataType>(this, false);
        }
        
        #endregion
        
        #region IContainer members
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"RptSiPrimitiveDataType", EnumPropertyType.ChildContainer, new string[] {
                    @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType"}),
            new ContainerPropertyInformation(@"RptSiPointerDataType", EnumPropertyType.ChildContainer, new string[] {
                    @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType"}),
        };
        
        #endregion
        #region IModuleContainer members
        
        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return Description;
            }
            set
            {
                Description = value;
            }
        }
        
        #endregion
    }
}
