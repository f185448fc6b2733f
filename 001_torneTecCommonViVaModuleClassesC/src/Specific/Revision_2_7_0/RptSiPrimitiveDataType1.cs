/*
 * Marks a primitive data type only by its presence: the container has no parameters and no child
 * containers. Both constructors call an empty _init. Its property table is an empty array, so
 * callers that enumerate its properties get no entries. The IModuleContainer members forward to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    #region RptSiPrimitiveDataType1
          
    /// <summary>
    /// Set this container to mark the return type as a primitive type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiPrimitiveDataType")]
    [Description("Set this container to mark the return type as a primitive type.")]
    [UUIDAttribute("")]
    [ShortNameAttribute("RptSiPrimitiveDataType")]
    [ LowerMultiplicityAttribute("0")]
    [ UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.OPTIONAL)]
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public class RptSiPrimitiveDataType1 : ContainerBase, IRptSiPrimitiveDataType1 
    {
        
        /// <summary>
        /// Only the base constructor does any work here, because _init adds nothing.
        /// </summary>
        public RptSiPrimitiveDataType1()
            : base()
        {
            _init();
        }

        public RptSiPrimitiveDataType1(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #region Properties
        #endregion

        #region Initialization

        /// <summary>
        /// There are no wrappers to create, but both constructors still call this method, like the
        /// other containers in this namespace.
        /// </summary>
        private void _init()
        {
        }

        #endregion

        #region IParameterSource Members


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared empty array: an enumeration with zero items, not null.
            return propertyInformation;
        }

        /// <summary>
        /// Empty because the container defines no parameters or sub-containers.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
            }
          ;
        #endregion

        #region IModuleContainer Members

        /// <summary>
        /// This and the next three explicit interface members only pass through to the
        /// ContainerBase members of the same name.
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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

    #endregion
}
