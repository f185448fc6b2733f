using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// Defines the parameter "RptSiPrimitiveDataType" and its container. The class is intended for use in ModulePart files or variation point descriptors in combination with an <see cref="torneTec.CmnEcuConfigBaseServices.IModule"/> instance.
    /// <para>Set this container to mark the return type as a primitive type.</para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("RptSiPrimitiveDataType")]
    [global::System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as a primitive type.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPrimitiveDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Element)]
    public class RptSiPrimitiveDataType1 : ContainerBase, IRptSiPrimitiveDataType1
    {   
        #region Parameters
		

        #endregion

        #region Containers

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RptSiPrimitiveDataType1"/> class.
        /// </summary>
        public RptSiPrimitiveDataType1() 
        {
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RptSiPrimitiveDataType1"/> class with a specified name and parent instance.
        /// </summary>
        /// <param name="parent">The new parent instance.</param>
        /// <param name="name">The new name of the container instance.</param>
        public RptSiPrimitiveDataType1(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name) 
        {
            _init();
        }

        #endregion

        #region EntityProperties

        #endregion

        #region PrivateMethods

        /// <summary>
        /// Intentionally empty, since this element has no parameters or children. It is kept so
        /// that both constructors follow the same pattern as the other containers.
        /// </summary>
        private void _init()
        {            
			
            
			
        }

        #endregion

        #region IContainerInformationProvider members
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns an empty static array. The framework therefore sees no properties, and marks
            // the primitive form by the container's presence alone.
            return RptSiPrimitiveDataType1.propertyInformation;
        }

        /// <summary>
        /// An empty array rather than null. Callers can enumerate it without a null check.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
        };
        #endregion

        /// <summary>
        /// An explicit interface member that only forwards to the base. It lets the interface call
        /// reach the base implementation without a public member of the same name here.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Forwards to the base unchanged. This type adds no naming rules of its own.
        /// </summary>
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
    } // End of RptSiPrimitiveDataType1 class definition
    
}
