#nullable enable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiFunctionArgumentTypeExtension")]
    [Description("Sets a further description of the argument type.")]
    [UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
    [ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Choice)]
    [ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionArgumentTypeExtension")]
    public class RptSiFunctionArgumentTypeExtension : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiFunctionArgumentTypeExtension
    {
        
        private torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionArgumentTypeExtension _EnumRptSiFunctionArgumentTypeExtension;
        
        private Containers<RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPrimitiveDataType1> _RptSiPrimitiveDataType;
        
        private Containers<RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPointerDataType1> _RptSiPointerDataType;
        
        private Containers<RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiArrayDataType> _RptSiArrayDataType;
        
        public RptSiFunctionArgumentTypeExtension()
        {
            _init();
        }
        
        public RptSiFunctionArgumentTypeExtension(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        [PropertyTypeAttribute(EnumPropertyType.Choice)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionArgumentTypeExtension ChoiceRptSiFunctionArgumentTypeExtension
        {
            get
            {
                return this._EnumRptSiFunctionArgumentTypeExtension;
            }
            set
            {
                this._EnumRptSiFunctionArgumentTypeExtension = value;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionArgumentTypeExtension? NullableChoiceRptSiFunctionArgumentTypeExtension
        {
            get
            {
                return base.GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumRptSiFunctionArgumentTypeExtension>();
            }
            set
            {
                if ((value.HasValue == true))
                {
                    this._EnumRptSiFunctionArgumentTypeExtension = value.Value;
                    this.CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    this.DeleteChoicesContainer();
                }
            }
        }
        
        [Category("RptSiPrimitiveDataType")]
        [Description("Set this container to mark the return type as a primitive type.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiPrimitiveDataType")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPrimitiveDataType1> RptSiPrimitiveDataType
        {
            get
            {
                return this._RptSiPrimitiveDataType;
            }
        }
        
        [Category("RptSiPointerDataType")]
        [Description("Set this container to mark the return type as a pointer.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiPointerDataType")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPointerDataType1> RptSiPointerDataType
        {
            get
            {
                return this._RptSiPointerDataType;
            }
        }
        
        [Category("RptSiArrayDataType")]
        [Description("Set this container to mark the return type as an array.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiArrayDataType")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiArrayDataType> RptSiArrayDataType
        {
            get
            {
                return this._RptSiArrayDataType;
            }
        }
        
        private void _init()
        {
            this._RptSiPrimitiveDataType = new Containers<RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPrimitiveDataType1>(this, false);
            this._RptSiPointerDataType = new Containers<RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPointerDataType1>(this, false);
            this._RptSiArrayDataType = new Containers<RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiArrayDataType>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RptSiPrimitiveDataType", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType"}),
                new ContainerPropertyInformation("RptSiPointerDataType", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType"}),
                new ContainerPropertyInformation("RptSiArrayDataType", EnumPropertyType.Container, new string[] {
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
