/*
 * Models a choice node that describes an argument's type as one of three alternatives: primitive,
 * pointer or array, each kept in its own Containers collection. The chosen alternative is tracked
 * in an enum field. ChoiceRptSiFunctionArgumentTypeExtension reads and writes only that field.
 * NullableChoiceRptSiFunctionArgumentTypeExtension reads the choice from ContainerBase and, when
 * set, also creates or deletes the child container through base methods. _init, run by both
 * constructors, builds the three collections bound to this instance but leaves the enum field
 * untouched. GetPropertyInformation returns a shared static table of the three container
 * properties, with no entry for either choice property.
 */
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// Defines the parameter "RptSiFunctionArgumentTypeExtension" and its container. The class is intended for use in ModulePart files or variation point descriptors in combination with an <see cref="torneTec.CmnEcuConfigBaseServices.IModule"/> instance.
    /// <para>Sets a further description of the argument type.</para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("RptSiFunctionArgumentTypeExtension")]
    [global::System.ComponentModel.DescriptionAttribute("Sets a further description of the argument type.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Choice)]
    [global::torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionArgumentTypeExtension")]
    public class RptSiFunctionArgumentTypeExtension : ContainerBase, IRptSiFunctionArgumentTypeExtension
    {   
        #region Parameters

        #endregion

        #region Containers


        /// <summary>
        /// Holds the selected alternative. _init never assigns it, so until a setter runs it holds
        /// the enum's zero value.
        /// </summary>
        private EnumRptSiFunctionArgumentTypeExtension _EnumRptSiFunctionArgumentTypeExtension;
        
        /// <summary>
        /// Collection for the primitive alternative, whose element type is RptSiPrimitiveDataType1;
        /// callers see it only through the IRptSiPrimitiveDataType1 interface.
        /// </summary>
        private Containers<RptSiPrimitiveDataType1                   , IRptSiPrimitiveDataType1                              > _RptSiPrimitiveDataType;
        
        /// <summary>
        /// Collection for the pointer alternative, with elements of type RptSiPointerDataType1
        /// exposed as IRptSiPointerDataType1.
        /// </summary>
        private Containers<RptSiPointerDataType1                     , IRptSiPointerDataType1                                > _RptSiPointerDataType;
        
        /// <summary>
        /// Collection for the array alternative, with RptSiArrayDataType elements exposed as
        /// IRptSiArrayDataType.
        /// </summary>
        private Containers<RptSiArrayDataType                        , IRptSiArrayDataType                                   > _RptSiArrayDataType;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RptSiFunctionArgumentTypeExtension"/> class.
        /// </summary>
        public RptSiFunctionArgumentTypeExtension() 
        {
            // _init must run so the three collection fields are not null when their getters are
            // first used.
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RptSiFunctionArgumentTypeExtension"/> class with a specified name and parent instance.
        /// </summary>
        /// <param name="parent">The new parent instance.</param>
        /// <param name="name">The new name of the container instance.</param>
        public RptSiFunctionArgumentTypeExtension(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name) 
        {
            // Same setup as the parameterless constructor, applied after ContainerBase has taken
            // the parent and name.
            _init();
        }

        #endregion

        #region EntityProperties

        #endregion

        #region Containers Properties
        /// <summary>
        /// Marked as the Choice property, the one the class-level ChoiceEnumerationNameAttribute
        /// names.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Choice)]
        public EnumRptSiFunctionArgumentTypeExtension ChoiceRptSiFunctionArgumentTypeExtension {
            get {
                // Returns the local field, not the value GetChoices reports, so the two choice
                // properties can differ when only one of them has been set.
                return _EnumRptSiFunctionArgumentTypeExtension;
            }
            set {
                // Only records the selection: no child container is created or deleted here,
                // unlike the nullable setter below.
                _EnumRptSiFunctionArgumentTypeExtension = value;
            }
        }
        
        /// <summary>
        /// Hidden from property browsers, so editors show the non-nullable choice property instead.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public EnumRptSiFunctionArgumentTypeExtension? NullableChoiceRptSiFunctionArgumentTypeExtension {
            get { 
                // Takes the current choice from ContainerBase.GetChoices rather than from the
                // local field.
                return GetChoices<EnumRptSiFunctionArgumentTypeExtension>();
            }
            set {
                // A non-null value selects an alternative; null clears the selection.
                if(value.HasValue) {
                    // The field is updated before the container is created, so the non-nullable
                    // getter already returns the new choice when CreateChoicesContainer runs.
                    _EnumRptSiFunctionArgumentTypeExtension = value.Value;
                    // Passes the enum member's name as text, which for a defined member is the
                    // identifier that ToString returns.
                    CreateChoicesContainer(value.Value.ToString());
                }
                else {
                    // On null, only DeleteChoicesContainer runs; the local field keeps its
                    // previous value, so ChoiceRptSiFunctionArgumentTypeExtension still returns
                    // the old choice.
                    DeleteChoicesContainer();
                }
            }
        }
        /// <summary>
        /// Gets RptSiPrimitiveDataType from container RptSiPrimitiveDataType
        /// <para>Set this container to mark the return type as a primitive type.</para>
        /// </summary>

        [global::System.ComponentModel.CategoryAttribute("RptSiPrimitiveDataType")]
        [global::System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as a primitive type.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPrimitiveDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IRptSiPrimitiveDataType1                   > RptSiPrimitiveDataType
        {
            get
            {
                // Returns the collection itself, not a copy, so changes made through the returned
                // interface act on this node's children.
                return _RptSiPrimitiveDataType;
            }
        } // End of RptSiPrimitiveDataType getter
        /// <summary>
        /// Gets RptSiPointerDataType from container RptSiPointerDataType
        /// <para>Set this container to mark the return type as a pointer.</para>
        /// </summary>

        [global::System.ComponentModel.CategoryAttribute("RptSiPointerDataType")]
        [global::System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as a pointer.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPointerDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IRptSiPointerDataType1                     > RptSiPointerDataType
        {
            get
            {
                // Same pattern as the primitive collection: a live, getter-only view typed by
                // interface.
                return _RptSiPointerDataType;
            }
        } // End of RptSiPointerDataType getter
        /// <summary>
        /// Gets RptSiArrayDataType from container RptSiArrayDataType
        /// <para>Set this container to mark the return type as an array.</para>
        /// </summary>

        [global::System.ComponentModel.CategoryAttribute("RptSiArrayDataType")]
        [global::System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as an array.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiArrayDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IRptSiArrayDataType                        > RptSiArrayDataType
        {
            get
            {
                // Live collection for the array alternative; there is no setter, so the collection
                // object itself never changes after _init.
                return _RptSiArrayDataType;
            }
        } // End of RptSiArrayDataType getter
        #endregion
        #region PrivateMethods

        /// <summary>
        /// Creates only the three collections. The choice field and any child elements are left for
        /// the choice setters or the collections to fill.
        /// </summary>
        private void _init()
        {            
			
            
			
			// Each collection is bound to this instance as owner and takes the same false flag as
			// its second argument.
			_RptSiPrimitiveDataType = new Containers<RptSiPrimitiveDataType1                   , IRptSiPrimitiveDataType1                              >(this, false);
            
			_RptSiPointerDataType = new Containers<RptSiPointerDataType1                     , IRptSiPointerDataType1                                >(this, false);
            
			// All three collections are built the same way, so they start in the same state.
			_RptSiArrayDataType = new Containers<RptSiArrayDataType                        , IRptSiArrayDataType                                   >(this, false);
        }

        #endregion

        #region IContainerInformationProvider members
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the static array, not a copy, so every instance hands out the same object.
            return RptSiFunctionArgumentTypeExtension.propertyInformation;
        }

        /// <summary>
        /// Three entries, one per alternative, each with a single definition path. The choice
        /// properties have no entry here.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("RptSiPrimitiveDataType", EnumPropertyType.Container, new string[]{"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType"}),
            new ContainerPropertyInformation("RptSiPointerDataType", EnumPropertyType.Container, new string[]{"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType"}),
            new ContainerPropertyInformation("RptSiArrayDataType", EnumPropertyType.Container, new string[]{"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType"}),
        };
        #endregion

        /// <summary>
        /// Explicit IModuleContainer members, reachable only through that interface, forward
        /// directly to ContainerBase.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            // The name check is entirely ContainerBase's; nothing here adds to it.
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                // Read-only through the interface and taken from ContainerBase.
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Get and set pass straight through to ContainerBase.Description without any local copy.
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
    } // End of RptSiFunctionArgumentTypeExtension class definition
    
}
