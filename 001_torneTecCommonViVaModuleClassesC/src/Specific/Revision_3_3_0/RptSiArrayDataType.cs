/*
 * Models an optional container (zero or one instance, per its multiplicity attributes) that marks
 * a function argument's type as an array and holds the array size. Both constructors call _init,
 * so the size collection exists whether the object is built on its own or attached to a parent
 * under a name. The size is exposed read-only as an IParameters<Int64> collection. Its attributes
 * declare at least one value, a minimum of 1 and no upper bound. GetPropertyInformation hands out
 * a shared static table that pairs the property name with its definition reference, and the
 * explicit IModuleContainer members forward straight to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    /// <summary>
    /// Set this container to mark the return type as an array.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiArrayDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("RptSiArrayDataType")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [global::System.ComponentModel.Description("Set this container to mark the return type as an array.")]
    public class RptSiArrayDataType : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, IRptSiArrayDataType
    {
        #region Public properties

        /// <summary>
        /// Sets the size of the arrays.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::System.ComponentModel.Category("RptSiArrayDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        [global::System.ComponentModel.Description("Sets the size of the arrays.")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::System.ComponentModel.DisplayName("RptSiArraySize [1...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<Int64> RptSiArraySize
        {
            get
            {
                // Returns the field's collection object, not a snapshot of its values, so sizes
                // are added or read through it. The field is assigned by _init in both
                // constructors.
                return this._RptSiArraySize;
            }
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Typed as the concrete Parameters&lt;Int64&gt;, while the property exposes only the
        /// IParameters&lt;Int64&gt; view. The property has no setter, so outside code cannot swap
        /// the collection.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<Int64> _RptSiArraySize;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RptSiArrayDataType"/> class
        /// </summary>
        public RptSiArrayDataType() : base()
        {
            // The parameterless form leaves parent and name to the base defaults. _init must still
            // run, or RptSiArraySize would return null.
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RptSiArrayDataType"/> class
        /// </summary>
        /// <param name="parent">Parent of the <see cref="RptSiArrayDataType"/>.</param>
        /// <param name="name">The name of the container.</param>
        public RptSiArrayDataType(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, String name) : base(parent, name)
        {
            // The base constructor attaches this container to parent under name first. _init then
            // creates the size collection owned by this instance.
            this._init();
        }

        #endregion

        #region Internal initialization

        /// <summary>
        /// Initializes this <see cref="RptSiArrayDataType"/>.
        /// </summary>
        private void _init()
        {
            // The name string must equal the property name "RptSiArraySize" used in
            // propertyInformation, keeping the runtime object and the metadata table in step.
            this._RptSiArraySize = new global::torneTec.CmnEcuConfigBaseServices.Parameters<Int64>(this, "RptSiArraySize", false);
        }

        #endregion

        #region IModuleElement

        /// <summary>
        /// Gets an enumerable over parameter or container properties and the corresponding definition refs.
        /// </summary>
        /// <returns>Corresponding enumerable.</returns>
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the same static array for every instance, so changing an element would
            // affect all RptSiArrayDataType objects.
            return propertyInformation;
        }

        /// <summary>
        /// One entry for the single public property. It records the property's name, that it is a
        /// parameter rather than a container, and its definition reference, which equals the
        /// DefinitionRefAttribute on RptSiArraySize.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                "RptSiArraySize",
                global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter,
                new string[] {
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize"
                })
        };
        /// <summary>
        /// Explicit IModuleContainer implementations are reachable only through a reference of that
        /// interface type. Each one forwards unchanged to ContainerBase.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns the base class's verdict on whether the name may be applied, adding no checks of
        /// its own.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Description reads and writes straight through to ContainerBase with no validation added
        /// here.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

        #endregion

    }

}
