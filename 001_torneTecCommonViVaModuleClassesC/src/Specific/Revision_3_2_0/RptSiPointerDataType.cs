/*
 * Marks a function's return type as a pointer and stores its level of indirection as a long that
 * starts at 1. Both constructors run _init, which creates the Parameter wrapper bound to this
 * instance and seeds that starting value. The property then forwards reads and writes to the
 * wrapper. GetPropertyInformation reports the single parameter from a static table, and the
 * IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Set this container to mark the return type as a pointer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute(@"RptSiPointerDataType")]
    [global::System.ComponentModel.DescriptionAttribute(@"Set this container to mark the return type as a pointer.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"RptSiPointerDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Default)]
    public class RptSiPointerDataType : torneTec.CmnEcuConfigBaseServices.ContainerBase, IRptSiPointerDataType
    {
        /// <summary>
        /// Attribute for parameter RptSiPointerIndirection
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _RptSiPointerIndirection;

        /// <summary>
        /// Constructor of class RptSiPointerDataType
        /// </summary>
        public RptSiPointerDataType() :
                base()
        {
            // Without this call the parameter wrapper stays null and any access to
            // RptSiPointerIndirection throws.
            this._init();
        }

        /// <summary>
        /// Constructor of class RptSiPointerDataType.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Name of the container.</param>
        public RptSiPointerDataType(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            // Same setup as the parameterless constructor, after the base has received the parent
            // and name.
            this._init();
        }

        /// <summary>
        /// <para>Sets the level of pointer indirection.</para>
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"RptSiPointerDataType")]
        [global::System.ComponentModel.DescriptionAttribute(@"Sets the level of pointer indirection.")]
        [global::System.ComponentModel.DefaultValueAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.IntegerParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long RptSiPointerIndirection
        {
            get
            {
                // Read through the wrapper that _init seeded with 1L.
                return this._RptSiPointerIndirection.GetValue();
            }
            set
            {
                // The value is forwarded unchanged; in this class the minimum of 1 appears only in
                // MinValueAttribute, not as a check in the setter.
                this._RptSiPointerIndirection.SetValue(value);
            }
        }

        /// <summary>
        /// Template initializing method.
        /// </summary>
        private void _init()
        {
            // The name passed here matches the entry in propertyInformation and the property name.
            this._RptSiPointerIndirection = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "RptSiPointerIndirection");
            // 1L agrees with both DefaultValueAttribute and MinValueAttribute, so a new node
            // starts at the lowest allowed level.
            this._RptSiPointerIndirection.SetValue(1L);
        }

        /* Fallback documentation...
         *
         * Sets the level of pointer indirection.
         */
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array, not a copy, so all instances report the same single
            // entry.
            return propertyInformation;
        }

        /// <summary>
        /// One entry whose path is the container's DefinitionRef extended by the parameter name,
        /// split across two literals that the compiler joins.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(
                "RptSiPointerIndirection",
                EnumPropertyType.Parameter,
                new string[]
                {
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultT" +
                        "ypeExtension/RptSiPointerDataType/RptSiPointerIndirection",
                }
            ),
        };

        /// <summary>
        /// Explicit IModuleContainer members forwarding to ContainerBase, with no logic of their
        /// own.
        /// </summary>
        void IModuleContainer.SetName(string name) => base.SetName(name);
        bool IModuleContainer.CheckSetName(string name) => base.CheckSetName(name);
        string IModuleContainer.DefinitionReference => base.DefinitionReference;
        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
    }
}
