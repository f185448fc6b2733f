/*
 * Marks a function's return type as primitive purely by being present. The container holds no
 * parameters or children, so its existence under the choice container carries all of its
 * information. Both constructors call an empty _init, GetPropertyInformation returns an empty
 * static table, and the IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.Collections.Generic;

    /// <summary>
    /// Set this container to mark the return type as a primitive type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute(@"RptSiPrimitiveDataType")]
    [global::System.ComponentModel.DescriptionAttribute(@"Set this container to mark the return type as a primitive type.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"RptSiPrimitiveDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Default)]
    public class RptSiPrimitiveDataType : torneTec.CmnEcuConfigBaseServices.ContainerBase, IRptSiPrimitiveDataType
    {

        /// <summary>
        /// Constructor of class RptSiPrimitiveDataType
        /// </summary>
        public RptSiPrimitiveDataType() :
                base()
        {
            // _init sets nothing up; the call keeps construction in the same form as the sibling
            // containers.
            this._init();
        }

        /// <summary>
        /// Constructor of class RptSiPrimitiveDataType.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Name of the container.</param>
        public RptSiPrimitiveDataType(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            // Same as the parameterless constructor, after the base has received the parent and
            // name.
            this._init();
        }

        /// <summary>
        /// Template initializing method.
        /// </summary>
        private void _init()
        {
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Always the same empty array, so code enumerating this container's properties gets no
            // entries.
            return propertyInformation;
        }

        /// <summary>
        /// Zero entries, because the container defines no parameters or subcontainers.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
        };

        /// <summary>
        /// Explicit IModuleContainer members, required because the class's interfaces include
        /// IModuleContainer; each forwards to ContainerBase.
        /// </summary>
        void IModuleContainer.SetName(string name) => base.SetName(name);
        bool IModuleContainer.CheckSetName(string name) => base.CheckSetName(name);
        string IModuleContainer.DefinitionReference => base.DefinitionReference;
        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
    }
}
