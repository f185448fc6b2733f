#nullable enable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiPointerDataType")]
    [Description("Set this container to mark the return type as a pointer.")]
    [UUIDAttribute("")]
    [ShortNameAttribute("RptSiPointerDataType")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    public class RptSiPointerDataType1 : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPointerDataType1
    {
        
        private Parameter<long> _RptSiPointerIndirection;
        
        public RptSiPointerDataType1()
        {
            _init();
        }
        
        public RptSiPointerDataType1(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [Category("RptSiPointerDataType1")]
        [Description("Sets the level of pointer indirection.")]
        [DefaultValue("1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
        [MinValueAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long RptSiPointerIndirection
        {
            get
            {
                return _RptSiPointerIndirection.GetValue();
            }
            set
            {
                _RptSiPointerIndirection.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._RptSiPointerIndirection = new Parameter<long>(this, "RptSiPointerIndirection");
            this._RptSiPointerIndirection.SetValue(((long)(1)));
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RptSiPointerIndirection", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"})};
        /// <summary>
        ///Sets the name of the node.
        ///</summary>
        void IModuleContainer.SetName(System.String name)
        {
            this.SetName(name);
        }
        
        /// <summary>
        ///Check whether the Name can be set.
        ///</summary>
        bool IModuleContainer.CheckSetName(System.String name)
        {
            return this.CheckSetName(name);
        }
        
        /// <summary>
        ///Gets the reference to the definition node of the current node.
        ///</summary>
        System.String IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        /// <summary>
        ///Gets or sets the description of the node, or null if no description is defined.
        ///</summary>
        System.String IModuleContainer.Description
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
