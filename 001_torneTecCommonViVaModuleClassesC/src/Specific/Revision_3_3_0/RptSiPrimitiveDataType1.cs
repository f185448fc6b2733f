#nullable enable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiPrimitiveDataType")]
    [Description("Set this container to mark the return type as a primitive type.")]
    [UUIDAttribute("")]
    [ShortNameAttribute("RptSiPrimitiveDataType")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    public class RptSiPrimitiveDataType1 : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRptSiPrimitiveDataType1
    {
        public RptSiPrimitiveDataType1()
        {
            _init();
        }
        
        public RptSiPrimitiveDataType1(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        private void _init()
        {
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[0];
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
