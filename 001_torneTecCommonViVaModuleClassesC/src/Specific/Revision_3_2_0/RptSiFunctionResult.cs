/*
 * Models a function's result as a configuration node: one enumerated return type, set to Void at
 * construction, plus exactly one nested extension container that describes that type further. Both
 * constructors hand off to _init, which builds a Parameter wrapper and a Container wrapper bound
 * to this instance. The public properties only forward to those wrappers, so the wrappers must
 * exist before any property is touched. GetPropertyInformation returns one static table listing
 * each property's name, kind and definition paths, matching the DefinitionRef attributes. The
 * explicit IModuleContainer members forward naming and description calls to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the result of the function.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute(@"RptSiFunctionResult")]
    [global::System.ComponentModel.DescriptionAttribute(@"Defines the result of the function.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"RptSiFunctionResult")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Default)]
    public class RptSiFunctionResult : torneTec.CmnEcuConfigBaseServices.ContainerBase, IRptSiFunctionResult
    {
        /// <summary>
        /// Attribute for parameter RptSiFunctionReturnType
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumRptSiFunctionReturnType> _RptSiFunctionReturnType;

        /// <summary>
        /// Attribute for container RptSiFunctionResultTypeExtension
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<RptSiFunctionResultTypeExtension> _RptSiFunctionResultTypeExtension;

        /// <summary>
        /// Constructor of class RptSiFunctionResult
        /// </summary>
        public RptSiFunctionResult() :
                base()
        {
            // The base constructor has already run, so the wrappers are created after
            // ContainerBase is set up. Without this call both backing fields stay null and every
            // property access throws a NullReferenceException.
            this._init();
        }

        /// <summary>
        /// Constructor of class RptSiFunctionResult.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Name of the container.</param>
        public RptSiFunctionResult(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            // Same setup as the parameterless constructor; the base call has already taken the
            // parent and name, and _init then attaches the wrappers to this instance.
            this._init();
        }

        /// <summary>
        /// <para>Return type of the function.</para>
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"RptSiFunctionResult")]
        [global::System.ComponentModel.DescriptionAttribute(@"")]
        [global::System.ComponentModel.DefaultValueAttribute(@"Void")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.EnumerationParamDef)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumRptSiFunctionReturnType RptSiFunctionReturnType
        {
            get
            {
                // The value is kept inside the Parameter wrapper, not in a plain field, so reads
                // go through GetValue on the wrapper that _init seeded with Void.
                return this._RptSiFunctionReturnType.GetValue();
            }
            set
            {
                // Writes go through SetValue on the same wrapper, so any handling of the value
                // happens in Parameter, not in this class.
                this._RptSiFunctionReturnType.SetValue(value);
            }
        }

        /// <summary>
        /// Sets a further description of the return type.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute(@"RptSiFunctionResultTypeExtension")]
        [global::System.ComponentModel.DescriptionAttribute(@"Sets a further description of the return type.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"RptSiFunctionResultTypeExtension")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultT" +
            "ypeExtension/RptSiPrimitiveDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultT" +
            "ypeExtension/RptSiPointerDataType")]
        public IRptSiFunctionResultTypeExtension RptSiFunctionResultTypeExtension
        {
            get
            {
                // Read-only: the single extension child is reached through the Container wrapper's
                // Item and cannot be replaced through this property; it is returned as its
                // interface.
                return this._RptSiFunctionResultTypeExtension.Item;
            }
        }

        /// <summary>
        /// Template initializing method.
        /// </summary>
        private void _init()
        {
            // The wrapper gets this container and the property name, which ties the stored value
            // to this node under the same name listed in propertyInformation.
            this._RptSiFunctionReturnType = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumRptSiFunctionReturnType>(this, "RptSiFunctionReturnType");
            // Seeds Void so the stored value matches the DefaultValueAttribute on the property
            // from the start.
            this._RptSiFunctionReturnType.SetValue(EnumRptSiFunctionReturnType.Void);
            // The extension has a multiplicity of exactly one, so a single-item Container is used
            // here instead of the Containers collections used for optional children.
            this._RptSiFunctionResultTypeExtension = new torneTec.CmnEcuConfigBaseServices.Container<RptSiFunctionResultTypeExtension>(this);
        }

        /* Fallback documentation...
         *
         * Return type of the function.
         * Sets a further description of the return type.
         */
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array itself, not a copy, so every instance reports the
            // same two entries.
            return propertyInformation;
        }

        /// <summary>
        /// Static, so it is built once for the type. The extension entry carries three paths: its
        /// own and those of the primitive and pointer alternatives it can hold, the same paths as
        /// the DefinitionRef attributes on that property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(
                "RptSiFunctionReturnType",
                EnumPropertyType.Parameter,
                new string[]
                {
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType",
                }
            ),
            new ContainerPropertyInformation(
                "RptSiFunctionResultTypeExtension",
                EnumPropertyType.Container,
                new string[]
                {
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension",
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType",
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType",
                }
            ),
        };

        /// <summary>
        /// Explicit interface members: code that holds this object as IModuleContainer reaches
        /// ContainerBase's naming, definition-reference and description members through these four
        /// one-line forwards, which add no logic of their own.
        /// </summary>
        void IModuleContainer.SetName(string name) => base.SetName(name);
        bool IModuleContainer.CheckSetName(string name) => base.CheckSetName(name);
        string IModuleContainer.DefinitionReference => base.DefinitionReference;
        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
    }
}
