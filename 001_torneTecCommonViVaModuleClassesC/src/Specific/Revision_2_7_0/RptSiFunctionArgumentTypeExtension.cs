/*
 * Represents a choice between three optional nested data-type containers: primitive, pointer and
 * array. The chosen alternative is kept in an enumeration field. Setting the nullable choice
 * property also asks the base class to create the matching child container, named after the
 * enumeration member, and assigning null asks it to delete the chosen container instead. The plain
 * choice property only stores or returns the field and creates or deletes nothing. Each
 * alternative has its own Containers collection, built in _init by both constructors. The static
 * property table lists the three alternatives with their definition paths.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    #region RptSiFunctionArgumentTypeExtension
          
    /// <summary>
    /// Sets a further description of the argument type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiFunctionArgumentTypeExtension")]
    [Description("Sets a further description of the argument type.")]
    [UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
    [ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
    [ LowerMultiplicityAttribute("1")]
    [ UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.CHOICECONTAINER)]
    [ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionArgumentTypeExtension")]
    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public class RptSiFunctionArgumentTypeExtension : ContainerBase, IRptSiFunctionArgumentTypeExtension 
    {
        #region Member Variables
        /// <summary>
        /// Last choice stored. It starts at the enumeration's default value and is not reset when
        /// the nullable property is set to null.
        /// </summary>
        private EnumRptSiFunctionArgumentTypeExtension _EnumRptSiFunctionArgumentTypeExtension;
        #region General Containers
        /// <summary>
        /// Each of the three collections belongs to one alternative; the attribute on its property
        /// limits it to 0 or 1 entries.
        /// </summary>
        private Containers<RptSiPrimitiveDataType1, IRptSiPrimitiveDataType1> _RptSiPrimitiveDataType;
        private Containers<RptSiPointerDataType1, IRptSiPointerDataType1> _RptSiPointerDataType;
        private Containers<RptSiArrayDataType, IRptSiArrayDataType> _RptSiArrayDataType;
        #endregion
        #endregion

        /// <summary>
        /// Parameterless construction still runs _init, so the three collections exist before any
        /// property is read.
        /// </summary>
        public RptSiFunctionArgumentTypeExtension()
            : base()
        {
            _init();
        }

        /// <summary>
        /// Parent and name go to the base constructor first; the collections are created afterwards
        /// with this instance as owner.
        /// </summary>
        public RptSiFunctionArgumentTypeExtension(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #region Properties
        [PropertyTypeAttribute(EnumPropertyType.choice)]
        public EnumRptSiFunctionArgumentTypeExtension
          ChoiceRptSiFunctionArgumentTypeExtension
        {
            // Plain field access. Setting a value here records the choice without creating or
            // removing any child container.
            get{ return _EnumRptSiFunctionArgumentTypeExtension; }
            set{ _EnumRptSiFunctionArgumentTypeExtension = value; }
        }

        [Browsable(false)]
        public EnumRptSiFunctionArgumentTypeExtension?
          NullableChoiceRptSiFunctionArgumentTypeExtension
        {
            // The value comes from the base class's GetChoices and not from the field. It can
            // therefore differ from ChoiceRptSiFunctionArgumentTypeExtension, for example after
            // null has been assigned here.
            get { return GetChoices<EnumRptSiFunctionArgumentTypeExtension>(); }
            set 
            { 
                // A non-null value first updates the field and then creates the child container.
                // ToString on an enum value yields the member's name, and that name is what
                // CreateChoicesContainer receives.
                if (value != null)
                {
                    // The cast cannot fail here, because the value was just checked for null.
                    _EnumRptSiFunctionArgumentTypeExtension = (EnumRptSiFunctionArgumentTypeExtension)value;
                    CreateChoicesContainer(((EnumRptSiFunctionArgumentTypeExtension)value).ToString());
                }
                else
                {
                    // Null removes the chosen container but leaves the field at its previous
                    // choice.
                    DeleteChoicesContainer();
                }
            }
        }
        

/// <summary>
/// Set this container to mark the return type as a primitive type.
/// </summary>
        [Category("RptSiPrimitiveDataType")]
        [Description("Set this container to mark the return type as a primitive type.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiPrimitiveDataType")]
        [ LowerMultiplicityAttribute("0")]
        [ UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        
        
        [Browsable(false)]
        public IContainers<IRptSiPrimitiveDataType1>
            RptSiPrimitiveDataType
        {
            get
            {
                // There is no setter, so callers work on the returned collection instead of
                // swapping it out.
                return _RptSiPrimitiveDataType;
            }
        }
            

/// <summary>
/// Set this container to mark the return type as a pointer.
/// </summary>
        [Category("RptSiPointerDataType")]
        [Description("Set this container to mark the return type as a pointer.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiPointerDataType")]
        [ LowerMultiplicityAttribute("0")]
        [ UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        
        
        [Browsable(false)]
        public IContainers<IRptSiPointerDataType1>
            RptSiPointerDataType
        {
            get
            {
                // Same pattern as the primitive alternative: the collection created in _init is
                // returned unchanged.
                return _RptSiPointerDataType;
            }
        }
            

/// <summary>
/// Set this container to mark the return type as an array.
/// </summary>
        [Category("RptSiArrayDataType")]
        [Description("Set this container to mark the return type as an array.")]
        [UUIDAttribute("")]
        [ShortNameAttribute("RptSiArrayDataType")]
        [ LowerMultiplicityAttribute("0")]
        [ UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        
        
        [Browsable(false)]
        public IContainers<IRptSiArrayDataType>
            RptSiArrayDataType
        {
            get
            {
                // Same pattern as the other two alternatives: the collection created in _init is
                // returned unchanged.
                return _RptSiArrayDataType;
            }
        }
        #endregion

        #region Initialization

        private void _init()
        {
            // All three collections are created up front, each with this instance as owner and the
            // same false flag. Every alternative therefore has a collection object whether or not
            // it is the current choice.
            _RptSiPrimitiveDataType = new Containers<RptSiPrimitiveDataType1,  IRptSiPrimitiveDataType1>(this, false);
            _RptSiPointerDataType = new Containers<RptSiPointerDataType1,  IRptSiPointerDataType1>(this, false);
            _RptSiArrayDataType = new Containers<RptSiArrayDataType,  IRptSiArrayDataType>(this, false);
        }

        #endregion

        #region IParameterSource Members


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static table, so every instance reports the same three entries.
            return propertyInformation;
        }

        /// <summary>
        /// Each alternative maps to exactly one definition path, its own. There are no sub-paths,
        /// unlike the extension entry in the parent argument's table.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation(
                    "RptSiPrimitiveDataType",
                    EnumPropertyType.container,
                    new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType",
                    }
                )
                , new ContainerPropertyInformation(
                    "RptSiPointerDataType",
                    EnumPropertyType.container,
                    new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType",
                    }
                )
                , new ContainerPropertyInformation(
                    "RptSiArrayDataType",
                    EnumPropertyType.container,
                    new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType",
                    }
                )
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
