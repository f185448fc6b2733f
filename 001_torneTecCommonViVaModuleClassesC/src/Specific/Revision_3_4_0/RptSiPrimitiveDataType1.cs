/*
 * Marker container for a primitive argument type. It has no parameters or children, so its
 * presence alone carries the meaning. Both constructors call an empty _init, and
 * GetPropertyInformation returns a shared zero-length array. The IModuleContainer members forward
 * naming, definition reference and description to the base container.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("RptSiPrimitiveDataType")]
    [global::System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as a primitive type.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPrimitiveDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExt" +
        "ension/RptSiPrimitiveDataType")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Container)]
    public class RptSiPrimitiveDataType1 : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiPrimitiveDataType1
    {
        public RptSiPrimitiveDataType1()
        {
            this._init();
        }
        /// <summary>
        /// The base receives parent and name. The _init call keeps the same construction path as
        /// the sibling containers even though nothing is set up yet.
        /// </summary>
        public RptSiPrimitiveDataType1(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Empty because the container has no members. Anything added later must be initialized
        /// here so both constructors pick it up.
        /// </summary>
        private void _init()
        {
        }

        /// <summary>
        /// Returns the shared empty array.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// A zero-length array, so callers enumerating the property information get no entries
        /// rather than null.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[0];


        /// <summary>
        /// Forwards to the base container. It is reachable only through an IModuleContainer
        /// reference.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

	    bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Both accessors go to the base Description, so both views share one value.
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
    }
}
