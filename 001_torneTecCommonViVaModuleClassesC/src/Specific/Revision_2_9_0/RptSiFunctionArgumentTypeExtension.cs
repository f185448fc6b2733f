using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
	/// Sets a further description of the argument type.
	/// </summary>
    // A specific container class
    //
    // Implements the interface Interfaces.Specific.Revision_2_9_0.IRptSiFunctionArgumentTypeExtension
    // Implements other unique members for this container class
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiFunctionArgumentTypeExtension")]
    [Description(@"Sets a further description of the argument type.")]
    [UUID(@"DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
    [ShortName(@"RptSiFunctionArgumentTypeExtension")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Choice)]
    [ChoiceEnumerationName(@"ChoiceRptSiFunctionArgumentTypeExtension")]
    public class RptSiFunctionArgumentTypeExtension : ContainerBase, IRptSiFunctionArgumentTypeExtension
    {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the RptSiFunctionArgumentTypeExtension.
        /// </summary>
        public RptSiFunctionArgumentTypeExtension()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the RptSiFunctionArgumentTypeExtension.
        /// </summary>
        /// <param name="parent">The parent IContainerHome of the new RptSiFunctionArgumentTypeExtension.</param>
        /// <param name="name">The desired short name of the new new RptSiFunctionArgumentTypeExtension. Can be null.</param>
        public RptSiFunctionArgumentTypeExtension(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region fields
        private EnumRptSiFunctionArgumentTypeExtension _EnumRptSiFunctionArgumentTypeExtension;
        private Containers<RptSiPrimitiveDataType1, IRptSiPrimitiveDataType1> _RptSiPrimitiveDataType;
        private Containers<RptSiPointerDataType1, IRptSiPointerDataType1> _RptSiPointerDataType;
        private Containers<RptSiArrayDataType, IRptSiArrayDataType> _RptSiArrayDataType;
        #endregion

        #region properties
        [PropertyType(EnumPropertyType.Choice)]
        public EnumRptSiFunctionArgumentTypeExtension ChoiceRptSiFunctionArgumentTypeExtension
        {
            get { return _EnumRptSiFunctionArgumentTypeExtension; }
            set { _EnumRptSiFunctionArgumentTypeExtension = value; }
        }

        [Browsable(false)]
        public EnumRptSiFunctionArgumentTypeExtension? NullableChoiceRptSiFunctionArgumentTypeExtension
        {
            get { return GetChoices<EnumRptSiFunctionArgumentTypeExtension>(); }
            set
            {
                if (value.HasValue)
                {
                    _EnumRptSiFunctionArgumentTypeExtension = value.Value;
                    CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    DeleteChoicesContainer();
                }
            }
        }

        /// <summary>
        /// Set this container to mark the return type as a primitive type.
        /// 
        /// <para>Additional properties of the primitive type are defined in the container RptSiPrimitiveDataType.</para>
        /// </summary>
        [Category("RptSiPrimitiveDataType")]
        [Description(@"Set this container to mark the return type as a primitive type.")]
        [UUID(@"")]
        [ShortName(@"RptSiPrimitiveDataType")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IRptSiPrimitiveDataType1> RptSiPrimitiveDataType
        {
            get { return _RptSiPrimitiveDataType; }
        }

        /// <summary>
        /// Set this container to mark the return type as a pointer.
        /// 
        /// <para>Additional properties of the pointer are defined in the container RptSiPointerDataType.</para>
        /// </summary>
        [Category("RptSiPointerDataType")]
        [Description(@"Set this container to mark the return type as a pointer.")]
        [UUID(@"")]
        [ShortName(@"RptSiPointerDataType")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IRptSiPointerDataType1> RptSiPointerDataType
        {
            get { return _RptSiPointerDataType; }
        }

        /// <summary>
        /// Set this container to mark the return type as an array.
        /// 
        /// <para>Additional properties of the array are defined in the container RptSiArrayDataType.</para>
        /// </summary>
        [Category("RptSiArrayDataType")]
        [Description(@"Set this container to mark the return type as an array.")]
        [UUID(@"")]
        [ShortName(@"RptSiArrayDataType")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IRptSiArrayDataType> RptSiArrayDataType
        {
            get { return _RptSiArrayDataType; }
        }
        #endregion

        #region methods
        private void _init()
        {
            _RptSiPrimitiveDataType = new Containers<RptSiPrimitiveDataType1, IRptSiPrimitiveDataType1>(this, false);
            _RptSiPointerDataType = new Containers<RptSiPointerDataType1, IRptSiPointerDataType1>(this, false);
            _RptSiArrayDataType = new Containers<RptSiArrayDataType, IRptSiArrayDataType>(this, false);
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
            new ContainerPropertyInformation(@"RptSiPrimitiveDataType", EnumPropertyType.Container, new string[]{@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType"}),
            new ContainerPropertyInformation(@"RptSiPointerDataType", EnumPropertyType.Container, new string[]{@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType"}),
            new ContainerPropertyInformation(@"RptSiArrayDataType", EnumPropertyType.Container, new string[]{@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType"})        };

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
