namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    
    /// <summary>Set this container to mark the return type as an array.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"RptSiArrayDataType")]
    [Description(@"Set this container to mark the return type as an array.")]
    [UUID(@"")]
    [ShortName(@"RptSiArrayDataType")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExte" +
        @"nsion/RptSiArrayDataType")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleContainer)]
    public class RptSiArrayDataType : ContainerBase, IRptSiArrayDataType
    {
        private Parameters<long> _RptSiArraySize;
        
        public RptSiArrayDataType()
        {
            this._init();
        }
        
        public RptSiArrayDataType(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>Sets the size of the arrays.</summary>
        [Category(@"RptSiArrayDataType")]
        [Description(@"Sets the size of the arrays.")]
        [DefaultValue(@"")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgument" +
            @"TypeExtension/RptSiArrayDataType/RptSiArraySize")]
        [MinValue(@"1")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName(@"RptSiArraySize [1...inf]")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Numerical)]
        [PropertyType(EnumPropertyType.Modifiable)]
        public IParameters<long> RptSiArraySize
        {
            get
            {
                return this._RptSiArraySize;
            }
        }

        private void _init()
        {
            this._RptSiArraySize = new Parameters<long>(this, "RptSiArraySize", false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RptSiArraySize", EnumPropertyType.Modifiable, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTyp" +
                                "eExtension/RptSiArrayDataType/RptSiArraySize"})};
        
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
