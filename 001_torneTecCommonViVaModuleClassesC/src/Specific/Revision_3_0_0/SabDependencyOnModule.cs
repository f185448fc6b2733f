using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("SabDependencyOnModule")]
    [DescriptionAttribute("[Deprecated] Describes a module which must be provided by the simulation platform. For example, the V-ECU implementation might need the DsCAN API. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [UUIDAttribute("DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064")]
    [ShortNameAttribute("SabDependencyOnModule")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class SabDependencyOnModule : ContainerBase, ISabDependencyOnModule
    {
        // UUID is "DSECUC:0CF48ACF-5777-433B-AA23-5C1E4DA9E064"

        #region Fields

        private Parameter<EnumSabDependencyOnModuleName> _SabDependencyOnModuleName;
        private Parameter<string> _SabDependencyOnModuleRevision;
        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Create an instance of the <see cref="SabDependencyOnModule"/> container.
        /// </summary>
        public SabDependencyOnModule()
        {
            _init();
        }
        /// <summary>
        /// Create an instance of the <see cref="SabDependencyOnModule"/> container.
        /// </summary>
        /// <param name="parent">The parent <see cref="IContainerHome"/> to use.</param>
        /// <param name="name">The initial name of sthis container.</param>
        public SabDependencyOnModule(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// [Deprecated] The name of the module the V-ECU implementation relies on. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products. (String representation: <see cref="EnumSabDependencyOnModuleName">SabDependencyOnModuleName</see>)
        /// </summary>
        [CategoryAttribute("SabDependencyOnModule")]
        [DescriptionAttribute("[Deprecated] The name of the module the V-ECU implementation relies on. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName")]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumSabDependencyOnModuleName SabDependencyOnModuleName
        {
            get { return _SabDependencyOnModuleName.GetValue(); }
            set { _SabDependencyOnModuleName.SetValue(value); }
        }

        /// <summary>
        /// [Deprecated] Describes the revision number of the dependent module. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products. (String representation: <see cref="String">SabDependencyOnModuleRevision</see>)
        /// </summary>
        [CategoryAttribute("SabDependencyOnModule")]
        [DescriptionAttribute("[Deprecated] Describes the revision number of the dependent module. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision")]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public String SabDependencyOnModuleRevision
        {
            get { return _SabDependencyOnModuleRevision.GetValue(); }
            set { _SabDependencyOnModuleRevision.SetValue(value); }
        }

        #endregion // Properties

        private void _init()
        {
            _SabDependencyOnModuleName = new Parameter<EnumSabDependencyOnModuleName>(this, "SabDependencyOnModuleName");
            _SabDependencyOnModuleRevision = new Parameter<string>(this, "SabDependencyOnModuleRevision");
        }

        #region Properties information

        /// <summary>
        /// Gets properties from attributes
        /// </summary>
        /// <returns>Collection of properties</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("SabDependencyOnModuleName", EnumPropertyType.Parameter, 
                new[] {
                    "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleName",
                }),
            new ContainerPropertyInformation("SabDependencyOnModuleRevision", EnumPropertyType.Parameter, 
                new[] {
                    "/torneTec_Sim/Sab/SabContainerContents/SabDependencyOnModule/SabDependencyOnModuleRevision",
                }),
        };

        #endregion // Properties information

        #region ComponentChildInterfaceImplementation
        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion  // ComponentChildInterfaceImplementation
    }
}
