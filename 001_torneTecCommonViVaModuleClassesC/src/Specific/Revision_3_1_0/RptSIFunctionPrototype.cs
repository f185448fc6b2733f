using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSIFunctionPrototype")]
    [Description("Definition of functions which can be called from the Bypassing Service.")]
    [UUID("DSECUC:4fe6c126-95df-450f-bef3-29516cfede54")]
    [ShortName("RptSIFunctionPrototype")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Solitary)]
    public class RptSIFunctionPrototype : ContainerBase, IRptSIFunctionPrototype
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"RptSiFunctionName", EnumPropertyType.Parameter, new string[] {
    @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName"}),
            new ContainerPropertyInformation(@"RptSiFunctionResult", EnumPropertyType.Container, new string[] {
    @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult"}),
            new ContainerPropertyInformation(@"RptSiArgument", EnumPropertyType.Container, new string[] {
    @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument"}),
        };
        /// <summary> 
        /// Name of the function to call.
        /// </summary>
        /// <remarks>
        /// Default Value: 
        /// </remarks>
        [Category(@"RptSIFunctionPrototype")]
        [Description(@"Name of the function to call.")]
        [DefaultValue(@"")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.FunctionName)]
        [PropertyType(EnumPropertyType.Parameter)]
        public string RptSiFunctionName {
            get {
                return this._RptSiFunctionName.GetValue();
            }
            set {
                this._RptSiFunctionName.SetValue((string)value);
            }
        }
        
        /// <summary>
        /// Defines the result of the function.
        /// </summary>
        [Category(@"RptSiFunctionResult")]
        [Description(@"Defines the result of the function.")]
        [UUID("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
        [ShortName("RptSiFunctionResult")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IRptSiFunctionResult RptSiFunctionResult {
            get {
                return this._RptSiFunctionResult.Item;
            }
        }
        
        /// <summary>
        /// Defines an argument of the function.
        /// </summary>
        [Category(@"RptSiArgument")]
        [Description(@"Defines an argument of the function.")]
        [UUID("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
        [ShortName("RptSiArgument")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IRptSiArgument> RptSiArgument {
            get {
                return this._RptSiArgument;
            }
        }

        private Parameter<string> _RptSiFunctionName;
        private Container<RptSiFunctionResult> _RptSiFunctionResult;
        private Containers<RptSiArgument, IRptSiArgument> _RptSiArgument;

        public RptSIFunctionPrototype()
            :
            base()
        {
            _init();
        }
        public RptSIFunctionPrototype(IContainerHome parent, string name)
            :
            base(parent, name)
        {
            _init();
        }
        private void _init()
        {
            _RptSiFunctionName = new Parameter<string>(this, "RptSiFunctionName");
            _RptSiFunctionResult = new Container<RptSiFunctionResult>(this);
            _RptSiArgument = new Containers<RptSiArgument, IRptSiArgument>(this, false);
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #region IModuleContainer.Members
        /// <summary>
        /// Sets the name of module container 'RptSIFunctionPrototype'
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Check whether it is allowed to set the name of module container 'RptSIFunctionPrototype' to 'name'
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Returns the definition reference.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        /// <summary>
        /// Description of module container 'RptSIFunctionPrototype'
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
        #endregion
    }
}
