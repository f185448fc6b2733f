using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
	/// Set this container to mark the return type as a primitive type.
	/// </summary>
    // A specific container class
    //
    // Implements the interface Interfaces.Specific.Revision_2_9_0.IRptSiPrimitiveDataType1
    // Implements other unique members for this container class
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiPrimitiveDataType")]
    [Description(@"Set this container to mark the return type as a primitive type.")]
    [UUID(@"")]
    [ShortName(@"RptSiPrimitiveDataType")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SingleElement)]
    public class RptSiPrimitiveDataType1 : ContainerBase, IRptSiPrimitiveDataType1
    {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the RptSiPrimitiveDataType1.
        /// </summary>
        public RptSiPrimitiveDataType1()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the RptSiPrimitiveDataType1.
        /// </summary>
        /// <param name="parent">The parent IContainerHome of the new RptSiPrimitiveDataType1.</param>
        /// <param name="name">The desired short name of the new RptSiPrimitiveDataType1. Can be null.</param>
        public RptSiPrimitiveDataType1(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region methods
        private void _init()
        {
        }
        #endregion

        #region IContainerInformation members
        /// <summary>
        /// Gets a list of information concerning the properties
        /// that are owned by 'this' container.
        /// </summary>
        /// <returns>
        /// <para>An IEnumerable of <see cref="torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation">ContainerPropertyInformation</see>.</para>
        /// <para>Each item in the enumeration corresponds to one property of 'this' container.</para>
        /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
        };

        #endregion

        #region IModuleContainer members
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
}
