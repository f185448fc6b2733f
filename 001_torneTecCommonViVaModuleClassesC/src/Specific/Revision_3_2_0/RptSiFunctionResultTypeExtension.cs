/*
 * Holds the choice between two ways of describing a function's return type: as a primitive or as a
 * pointer. The selected alternative is tracked in two places. One is a plain enum field read and
 * written by ChoiceRptSiFunctionResultTypeExtension. The other is the base class's choice
 * mechanism, used by the nullable property, which creates or deletes the chosen child container.
 * _init, run by both constructors, prepares one Containers collection per alternative, each
 * allowing zero or one child. GetPropertyInformation reports those two children from a static
 * table, and the IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Sets a further description of the return type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute(@"RptSiFunctionResultTypeExtension")]
    [global::System.ComponentModel.DescriptionAttribute(@"Sets a further description of the return type.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"RptSiFunctionResultTypeExtension")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Choice)]
    [global::torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionResultTypeExtension")]
    public class RptSiFunctionResultTypeExtension : torneTec.CmnEcuConfigBaseServices.ContainerBase, IRptSiFunctionResultTypeExtension
    {
        /// <summary>
        /// Attribute for choice container
        /// </summary>
        private torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumRptSiFunctionResultTypeExtension _EnumRptSiFunctionResultTypeExtension;

        /// <summary>
        /// Attribute for REF container RptSiPrimitiveDataType
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<RptSiPrimitiveDataType, IRptSiPrimitiveDataType> _RptSiPrimitiveDataType;

        /// <summary>
        /// Attribute for REF container RptSiPointerDataType
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<RptSiPointerDataType, IRptSiPointerDataType> _RptSiPointerDataType;

        /// <summary>
        /// Constructor of class RptSiFunctionResultTypeExtension
        /// </summary>
        public RptSiFunctionResultTypeExtension() :
                base()
        {
            // Creates the two child collections after the base constructor has run; without it the
            // RptSiPrimitiveDataType and RptSiPointerDataType properties would return null.
            this._init();
        }

        /// <summary>
        /// Constructor of class RptSiFunctionResultTypeExtension.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Name of the container.</param>
        public RptSiFunctionResultTypeExtension(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            // Same setup as the parameterless constructor, after the base has taken the parent and
            // name.
            this._init();
        }

        /// <summary>
        /// Get access to the choice variable.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Choice)]
        public EnumRptSiFunctionResultTypeExtension ChoiceRptSiFunctionResultTypeExtension
        {
            get
            {
                // Returns the backing field only and does not consult GetChoices, which is what
                // the nullable property reads.
                return this._EnumRptSiFunctionResultTypeExtension;
            }
            set
            {
                // Only records the value; unlike the nullable setter it does not call
                // CreateChoicesContainer, so no child container is created here.
                this._EnumRptSiFunctionResultTypeExtension = value;
            }
        }

        /// <summary>
        /// Get access to the choice variable (Nullable).
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public Nullable<EnumRptSiFunctionResultTypeExtension> NullableChoiceRptSiFunctionResultTypeExtension
        {
            get
            {
                // Reads the current choice from the base class through GetChoices instead of the
                // field, then casts the result to a nullable enum.
                return (Nullable<EnumRptSiFunctionResultTypeExtension>)this.GetChoices<EnumRptSiFunctionResultTypeExtension>();
            }
            set
            {
                // A value selects an alternative; null clears the choice.
                if (value.HasValue)
                {
                    // Keeps the plain field in step, so the non-nullable getter reports the same
                    // choice after this assignment.
                    this._EnumRptSiFunctionResultTypeExtension = value.Value;
                    // The base class receives the enum member's name produced by ToString, not its
                    // numeric value.
                    this.CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    // Removes the choice container through the base class; the plain field is left
                    // unchanged, so ChoiceRptSiFunctionResultTypeExtension still returns the last
                    // value stored in it.
                    this.DeleteChoicesContainer();
                }
            }
        }

        /// <summary>
        /// <para>Set this container to mark the return type as a primitive type.</para>
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"RptSiPrimitiveDataType")]
        [global::System.ComponentModel.DescriptionAttribute(@"Set this container to mark the return type as a primitive type.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"RptSiPrimitiveDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IRptSiPrimitiveDataType> RptSiPrimitiveDataType
        {
            get
            {
                // Exposes the collection itself as IContainers rather than a single item, because
                // this child has a multiplicity of zero to one.
                return this._RptSiPrimitiveDataType;
            }
        }

        /// <summary>
        /// <para>Set this container to mark the return type as a pointer.</para>
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"RptSiPointerDataType")]
        [global::System.ComponentModel.DescriptionAttribute(@"Set this container to mark the return type as a pointer.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"RptSiPointerDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IRptSiPointerDataType> RptSiPointerDataType
        {
            get
            {
                // Same pattern for the pointer alternative, backed by its own collection created
                // in _init.
                return this._RptSiPointerDataType;
            }
        }

        /// <summary>
        /// Template initializing method.
        /// </summary>
        private void _init()
        {
            // Each collection is bound to this container as its parent. What the false argument
            // means is decided by Containers, and it is the same for both alternatives.
            this._RptSiPrimitiveDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiPrimitiveDataType, IRptSiPrimitiveDataType>(this, false);
            this._RptSiPointerDataType = new torneTec.CmnEcuConfigBaseServices.Containers<RptSiPointerDataType, IRptSiPointerDataType>(this, false);
        }

        /* Fallback documentation...
         *
         * Set this container to mark the return type as a primitive type.
         * Set this container to mark the return type as a pointer.
         */
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static table. The choice itself has no entry; only the two child
            // containers are listed.
            return propertyInformation;
        }

        /// <summary>
        /// Built once for the type; each alternative lists exactly one definition path, its own,
        /// split across two string literals that the compiler joins.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(
                "RptSiPrimitiveDataType",
                EnumPropertyType.Container,
                new string[]
                {
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultT" +
                        "ypeExtension/RptSiPrimitiveDataType",
                }
            ),
            new ContainerPropertyInformation(
                "RptSiPointerDataType",
                EnumPropertyType.Container,
                new string[]
                {
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultT" +
                        "ypeExtension/RptSiPointerDataType",
                }
            ),
        };

        /// <summary>
        /// Explicit IModuleContainer members that forward directly to ContainerBase, so interface
        /// callers get the base behaviour unchanged.
        /// </summary>
        void IModuleContainer.SetName(string name) => base.SetName(name);
        bool IModuleContainer.CheckSetName(string name) => base.CheckSetName(name);
        string IModuleContainer.DefinitionReference => base.DefinitionReference;
        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
    }
}
