namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    
    /// <summary>Set this container to mark the return type as a pointer.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"RptSiPointerDataType")]
    [Description(@"Set this container to mark the return type as a pointer.")]
    [UUID(@"")]
    [ShortName(@"RptSiPointerDataType")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleContainer)]
    public class RptSiPointerDataType1 : ContainerBase, IRptSiPointerDataType1
    {
        private Parameter<long> _RptSiPointerIndirection;
        
        public RptSiPointerDataType1()
        {
            this._init();
        }
        
        public RptSiPointerDataType1(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>Sets the level of pointer indirection.</summary>
        [Category(@"RptSiPointerDataType1")]
        [Description(@"Sets the level of pointer indirection.")]
        [DefaultValue(@"1")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgument" +
            @"TypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
        [MinValue(@"1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Numerical)]
        [PropertyType(EnumPropertyType.Modifiable)]
        public long RptSiPointerIndirection
        {
            get
            {
                return this._RptSiPointerIndirection.GetValue();
            }
            set
            {
                this._RptSiPointerIndirection.SetValue(value);
            }
        }

        private void _init()
        {
            this._RptSiPointerIndirection = new Parameter<long>(this, "RptSiPointerIndirection");
            this._RptSiPointerIndirection.SetValue(1);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RptSiPointerIndirection", EnumPropertyType.Modifiable, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTyp" +
                                "eExtension/RptSiPointerDataType/RptSiPointerIndirection"})};
        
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
