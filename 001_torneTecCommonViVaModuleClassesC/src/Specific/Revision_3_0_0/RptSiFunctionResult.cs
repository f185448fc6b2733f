using System;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [System.CodeDom.Compiler.GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [Category(@"RptSiFunctionResult")]
    [Description(@"Defines the result of the function.")]
    [UUID(@"DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
    [ShortName(@"RptSiFunctionResult")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Folder)]
    public class RptSiFunctionResult : ContainerBase, IRptSiFunctionResult, IModuleContainer
    {
        #region Definition of members
        
        private Parameter<EnumRptSiFunctionReturnType> _RptSiFunctionReturnType;
        private Container<RptSiFunctionResultTypeExtension> _RptSiFunctionResultTypeExtension;
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Creates a new instance of the <c>RptSiFunctionResult</c> class.
        /// </summary>
        public RptSiFunctionResult()
        {
            _init();
        }
        
        /// <summary>
        /// Creates a new instance of the <c>RptSiFunctionResult</c> class.
        /// </summary>
        /// <param name="parent">Container parent.</param>
        /// <param name="name">Short name of the container.</param>
        public RptSiFunctionResult(IContainerHome parent, 
            string name)
            : base(parent, name)
        {
            _init();
        }
        
        #endregion
        
        #region Definition of properties
        
        [Category(@"RptSiFunctionResult")]
        [Description(@"")]
        [DefaultValue("Void")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationLiterals)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumRptSiFunctionReturnType RptSiFunctionReturnType
        {
            get
            {
                return _RptSiFunctionReturnType.GetValue();
            }
            set
            {
                _RptSiFunctionReturnType.SetValue(value);
            }
        }
        
        [Category(@"RptSiFunctionResultTypeExtension")]
        [Description(@"Sets a further description of the return type.")]
        [UUID(@"DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
        [ShortName(@"RptSiFunctionResultTypeExtension")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
        [PropertyType(EnumPropertyType.ChildContainer)]
        [Browsable(false)]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
        public IRptSiFunctionResultTypeExtension RptSiFunctionResultTypeExtension
        {
            get
            {
                return _RptSiFunctionResultTypeExtension.Item;
            }
        }
        
        #endregion
        
        #region Initializations
        
        private void _init()
        {
            _RptSiFunctionReturnType = new Parameter<EnumRptSiFunctionReturnType>(this, @"RptSiFunctionReturnType");
            _RptSiFunctionReturnType.SetValue(EnumRptSiFunctionReturnType.VOID);
            _RptSiFunctionResultTypeExtension = new Container<RptSiFunctionResultTypeExtension>(this);
        }
        
        #endregion
        
        #region IContainer members
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"RptSiFunctionReturnType", EnumPropertyType.Parameter, new string[] {
                    @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType"}),
            new ContainerPropertyInformation(@"RptSiFunctionResultTypeExtension", EnumPropertyType.ChildContainer, new string[] {
                    @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension",
                    @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType",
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
