using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
	/// Set this container to mark the return type as a pointer.
    /// 
	/// <para>Additional properties of the pointer are defined in the container RptSiPointerDataType.</para>
	/// </summary>
    // A specific container class
    //
    // Implements the interface Interfaces.Specific.Revision_2_9_0.IRptSiPointerDataType
    // Implements other unique members for this container class
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiPointerDataType")]
    [Description(@"Set this container to mark the return type as a pointer.")]
    [UUID(@"")]
    [ShortName(@"RptSiPointerDataType")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SingleElement)]
    public class RptSiPointerDataType : ContainerBase, IRptSiPointerDataType
    {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the RptSiPointerDataType.
        /// </summary>
        public RptSiPointerDataType()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the RptSiPointerDataType.
        /// </summary>
        /// <param name="parent">The parent IContainerHome of the new RptSiPointerDataType.</param>
        /// <param name="name">The desired short name of the new new RptSiPointerDataType. Can be null.</param>
        public RptSiPointerDataType(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region fields
        private Parameter<long> _RptSiPointerIndirection;
        #endregion

        #region properties
        /// <summary>
        /// Sets the level of pointer indirection.
        /// 
        /// <para>1st level pointer: Type *ptr</para>
        /// 
        /// <para>2nd level pointer: Type **ptr, and so on</para>
        /// </summary>
        [Category("RptSiPointerDataType")]
        [Description(@"Sets the level of pointer indirection.")]
        [DefaultValue(@"1")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
        [MinValue(@"1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long RptSiPointerIndirection
        {
            get { return _RptSiPointerIndirection.GetValue(); }
            set { _RptSiPointerIndirection.SetValue(value); }
        }
        #endregion

        #region methods
        private void _init()
        {
            _RptSiPointerIndirection = new Parameter<long>(this, @"RptSiPointerIndirection");
            _RptSiPointerIndirection.SetValue((long)1);
        }
        #endregion

        #region IContainerInformation members
        /// <summary>
        /// Gets a list of information concerning the properties
        /// that are owned by 'this' container.
        /// </summary>
        /// <remarks>
        /// <para>
        /// <see cref="O:torneTec.CmnEcuConfigBaseServices.IContainerSource.GetPropertyInformation">IContainerSource.GetPropertyInformation</see>
        /// </para>
        /// <para>
        /// <see cref="P:torneTec.CmnEcuConfigBaseServices.IContainerInformation.Properties">IContainerInformation.Properties</see>
        /// </para>
        /// </remarks>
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
            new ContainerPropertyInformation(@"RptSiPointerIndirection", EnumPropertyType.Parameter, new string[]{@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"})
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
