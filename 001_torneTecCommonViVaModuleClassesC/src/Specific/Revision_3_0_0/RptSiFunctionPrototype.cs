using System;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [System.CodeDom.Compiler.GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [Category(@"RptSIFunctionPrototype")]
    [Description(@"Definition of functions which can be called from the Bypassing Service.")]
    [UUID(@"DSECUC:4fe6c126-95df-450f-bef3-29516cfede54")]
    [ShortName(@"RptSIFunctionPrototype")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"")]
    [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Folder)]
    public class RptSIFunctionPrototype : ContainerBase, IRptSIFunctionPrototype, IModuleContainer
    {
        #region Definition of members
        
        private Parameter<string> _RptSiFunctionName;
        private Container<RptSiFunctionResult> _RptSiFunctionResult;
        private Containers<RptSiArgument, IRptSiArgument> _RptSiArgument;
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Creates a new instance of the <c>RptSIFunctionPrototype</c> class.
        /// </summary>
        public RptSIFunctionPrototype()
        {
            _init();
        }
        
        /// <summary>
        /// Creates a new instance of the <c>RptSIFunctionPrototype</c> class.
        /// </summary>
        /// <param name="parent">Container parent.</param>
        /// <param name="name">Short name of the container.</param>
        public RptSIFunctionPrototype(IContainerHome parent, 
            string name)
            : base(parent, name)
        {
            _init();
        }
        
        #endregion
        
        #region Definition of properties

        [Category(@"RptSIFunctionPrototype")]
        [Description(@"Name of the function to call.")]
        [DefaultValue("")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.Parameter)]
        public System.String RptSiFunctionName
        {
            get
            {
                return _RptSiFunctionName.GetValue();
            }
            set
            {
                _RptSiFunctionName.SetValue(value);
            }
        }
        
        [Category(@"RptSiFunctionResult")]
        [Description(@"Defines the result of the function.")]
        [UUID(@"DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
        [ShortName(@"RptSiFunctionResult")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
        [PropertyType(EnumPropertyType.ContainerChild)]
        [Browsable(false)]
        public IRptSiFunctionResult RptSiFunctionResult
        {
            get
            {
                return _RptSiFunctionResult.Item;
            }
        }
        
        [Category(@"RptSiArgument")]
        [Description(@"Defines an argument of the function.")]
        [UUID(@"DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
        [ShortName(@"RptSiArgument")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
        [PropertyType(EnumPropertyType.ContainerChild)]
        [Browsable(false)]
        public IContainers<IRptSiArgument> RptSiArgument
        {
            get
            {
                return _RptSiArgument;
            }
        }
        
        #endregion
        
        #region Initializations
        
        private void _init()
        {
            _RptSiFunctionName = new Parameter<string>(this, @"RptSiFunctionName");
            _RptSiFunctionResult = new Container<RptSiFunctionResult>(this);
            _RptSiArgument = new Containers<RptSiArgument, IRptSiArgument>(this, false);
        }
        
        #endregion
        
        #region IContainer members

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"RptSiFunctionName", EnumPropertyType.Parameter, new string[] {
                    @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName"}),
            new ContainerPropertyInformation(@"RptSiFunctionResult", EnumPropertyType.ContainerChild, new string[] {
                    @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult"}),
            new ContainerPropertyInformation(@"RptSiArgument", EnumPropertyType.ContainerChild, new string[] {
                    @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument"}),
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
