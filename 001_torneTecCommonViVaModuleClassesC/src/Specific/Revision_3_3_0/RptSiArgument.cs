#nullable enable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiArgument")]
    [Description("Defines an argument of the function.")]
    [UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
    [ShortNameAttribute("RptSiArgument")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    public class RptSiArgument : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiArgument
    {
        
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionArgumentType> _RptSiFunctionArgumentType;
        
        private Container<RptSiFunctionArgumentTypeExtension> _RptSiFunctionArgumentTypeExtension;
        
        public RptSiArgument()
        {
            _init();
        }
        
        public RptSiArgument(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }


        [Category("RptSiArgument")]
        [Description("")]
        [DefaultValue("Void")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionArgumentType RptSiFunctionArgumentType
        {
            get
            {
                return _RptSiFunctionArgumentType.GetValue();
            }
            set
            {
                _RptSiFunctionArgumentType.SetValue(value);
            }
        }

        [Category("RptSiFunctionArgumentTypeExtension")]
        [Description("Sets a further description of the argument type.")]
        [UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
        [ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiFunctionArgumentTypeExtension RptSiFunctionArgumentTypeExtension
        {
            get
            {
                return _RptSiFunctionArgumentTypeExtension.Item;
            }
        }
        
        private void _init()
        {
            this._RptSiFunctionArgumentType = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionArgumentType>(this, "RptSiFunctionArgumentType");
            this._RptSiFunctionArgumentType.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionArgumentType.Void);
            this._RptSiFunctionArgumentTypeExtension = new Container<RptSiFunctionArgumentTypeExtension>(this);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RptSiFunctionArgumentType", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType"}),
                new ContainerPropertyInformation("RptSiFunctionArgumentTypeExtension", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension",
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType",
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType",
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType"})};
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
