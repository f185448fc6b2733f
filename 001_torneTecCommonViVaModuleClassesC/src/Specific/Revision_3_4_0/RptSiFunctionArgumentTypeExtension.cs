/*
 * Represents a choice among three alternative descriptions of an argument's data type: primitive,
 * pointer or array. Each alternative has its own child collection, created empty in _init with
 * this container as owner. The selection is tracked in two ways.
 * ChoiceRptSiFunctionArgumentTypeExtension reads and writes a plain enum field directly. The
 * nullable property's getter instead asks the base container through GetChoices, and its setter
 * both records the enum and creates or deletes the matching child through the base. Property
 * descriptors come from one static array shared by all instances, and the IModuleContainer members
 * forward to the base.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("RptSiFunctionArgumentTypeExtension")]
    [global::System.ComponentModel.DescriptionAttribute("Sets a further description of the argument type.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExt" +
        "ension")]
    [torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationName("ChoiceRptSiFunctionArgumentTypeExtension")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Choice)]
    public class RptSiFunctionArgumentTypeExtension : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiFunctionArgumentTypeExtension
    {
        
        /// <summary>
        /// Holds the last selection made through either choice setter, starting at the enum's
        /// default value. Setting the nullable property to null does not touch it, so it keeps the
        /// earlier value afterwards.
        /// </summary>
        private torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumRptSiFunctionArgumentTypeExtension _EnumRptSiFunctionArgumentTypeExtension;

        /// <summary>
        /// Collection for the primitive alternative. The attributes on its public property allow
        /// zero or one entry.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiPrimitiveDataType1> _RptSiPrimitiveDataType;

        /// <summary>
        /// Collection for the pointer alternative, which likewise allows zero or one entry by its
        /// attributes.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiPointerDataType1> _RptSiPointerDataType;

        /// <summary>
        /// Collection for the array alternative, with the same zero-or-one multiplicity.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiArrayDataType> _RptSiArrayDataType;

        /// <summary>
        /// Goes through _init as well, so all three collections exist even without a parent.
        /// </summary>
        public RptSiFunctionArgumentTypeExtension()
        {
            this._init();
        }
        /// <summary>
        /// The base receives parent and name before _init creates the collections that take this
        /// container as owner.
        /// </summary>
        public RptSiFunctionArgumentTypeExtension(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        
        /// <summary>
        /// Touches only the stored field. Unlike the nullable setter, it neither creates nor
        /// removes a child container, so setting it alone leaves the children as they were.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CCP_TGT_DPCHOICE_PROPERTY)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumRptSiFunctionArgumentTypeExtension ChoiceRptSiFunctionArgumentTypeExtension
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
        /// <summary>
        /// This nullable view reads through the base container rather than the field, so its getter
        /// can report a value that differs from ChoiceRptSiFunctionArgumentTypeExtension, or null.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumRptSiFunctionArgumentTypeExtension> NullableChoiceRptSiFunctionArgumentTypeExtension
        {
            get
            {
                return ((System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumRptSiFunctionArgumentTypeExtension>)(base.GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumRptSiFunctionArgumentTypeExtension>()));
            }
            set
            {
                // With a value, the field is updated first and then a child is requested under the
                // text of value.ToString(). For a defined enum member that text is the member's
                // name. For a number cast to the enum with no matching member it is the digits,
                // for example "7".
                if ((value.HasValue == true))
                {
                    this._EnumRptSiFunctionArgumentTypeExtension = ((torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumRptSiFunctionArgumentTypeExtension)(value));
                    base.CreateChoicesContainer(value.ToString());
                    // Returning here keeps the delete call below from running after a selection
                    // has been made.
                    return;
                }
                // Reached only when the value is null. The chosen child is deleted through the
                // base, but the stored enum field is left unchanged.
                base.DeleteChoicesContainer();
            }
        }
        
        /// <summary>
        /// Exposes the primitive collection itself, typed as its interface, so callers change the
        /// same collection this container owns.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("RptSiPrimitiveDataType")]
        [global::System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as a primitive type.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPrimitiveDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExt" +
            "ension/RptSiPrimitiveDataType")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CCP_TGT_DPT_CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiPrimitiveDataType1> RptSiPrimitiveDataType
        {
            get
            {
                return this._RptSiPrimitiveDataType;
            }
        }
        
        
        /// <summary>
        /// Exposes the pointer collection object held in the field, with no copy made.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("RptSiPointerDataType")]
        [global::System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as a pointer.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPointerDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExt" +
            "ension/RptSiPointerDataType")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CCP_TGT_DPT_CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiPointerDataType1> RptSiPointerDataType
        {
            get
            {
                return this._RptSiPointerDataType;
            }
        }
        
        
        /// <summary>
        /// Exposes the array collection object held in the field, with no copy made.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("RptSiArrayDataType")]
        [global::System.ComponentModel.DescriptionAttribute("Set this container to mark the return type as an array.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiArrayDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExt" +
            "ension/RptSiArrayDataType")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CCP_TGT_DPT_CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiArrayDataType> RptSiArrayDataType
        {
            get
            {
                return this._RptSiArrayDataType;
            }
        }


        /// <summary>
        /// Builds all three collections, so each alternative's collection exists whether or not it
        /// is the chosen one. Each is given this container as owner and the flag false.
        /// </summary>
        private void _init()
        {
            this._RptSiPrimitiveDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiPrimitiveDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiPrimitiveDataType1>(this, false);
            this._RptSiPointerDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiPointerDataType1, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiPointerDataType1>(this, false);
            this._RptSiArrayDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiArrayDataType, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiArrayDataType>(this, false);
        }

        /// <summary>
        /// Returns the shared static array, which is the same instance for every object.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Has three entries, one per alternative child. The two choice properties have no entry in
        /// this table.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("RptSiPrimitiveDataType", EnumPropertyType.CCP_TGT_DPT_CONTAINER, new string[]
            {
            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExte" +
                "nsion/RptSiPrimitiveDataType"
            }),
            new ContainerPropertyInformation("RptSiPointerDataType", EnumPropertyType.CCP_TGT_DPT_CONTAINER, new string[]
            {
            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExte" +
                "nsion/RptSiPointerDataType"
            }),
            new ContainerPropertyInformation("RptSiArrayDataType", EnumPropertyType.CCP_TGT_DPT_CONTAINER, new string[]
            {
            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExte" +
                "nsion/RptSiArrayDataType"
            }),
        };


        /// <summary>
        /// Forwards to the base implementation. It is reachable only through IModuleContainer.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

	    /// <summary>
	    /// Returns the base answer unchanged.
	    /// </summary>
	    bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Exposes the base definition reference, read-only.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Both accessors go straight to the base Description.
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
