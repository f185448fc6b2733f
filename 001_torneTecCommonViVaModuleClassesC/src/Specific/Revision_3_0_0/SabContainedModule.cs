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
    /// Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("SabContainedModule")]
    [DescriptionAttribute("[Deprecated] Describes a module which is contained in the V-ECU implementation code. These modules must not be provided by the simulation platform. For example, it does not add an own XCP service, if the Xcp module is listed here. Only the modules which are relevant for the interface to the simulation platform need to be described here. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [UUIDAttribute("DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC")]
    [ShortNameAttribute("SabContainedModule")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class SabContainedModule : ContainerBase, ISabContainedModule
    {
        // UUID is "DSECUC:2C17243F-7C8B-4E70-9BE6-0B6EE4781BBC"

        #region Fields

        private Parameter<EnumSabContainedModuleName> _SabContainedModuleName;
        private Parameter<string> _SabContainedModuleRevision;
        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Create an instance of the <see cref="SabContainedModule"/> container.
        /// </summary>
        public SabContainedModule()
        {
            _init();
        }
        /// <summary>
        /// Create an instance of the <see cref="SabContainedModule"/> container.
        /// </summary>
        /// <param name="parent">The parent <see cref="IContainerHome"/> to use.</param>
        /// <param name="name">The initial name of sthis container.</param>
        public SabContainedModule(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// [Deprecated] Name of the contained module. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products. (String representation: <see cref="EnumSabContainedModuleName">SabContainedModuleName</see>)
        /// </summary>
        [CategoryAttribute("SabContainedModule")]
        [DescriptionAttribute("[Deprecated] Name of the contained module. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName")]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumSabContainedModuleName SabContainedModuleName
        {
            get { return _SabContainedModuleName.GetValue(); }
            set { _SabContainedModuleName.SetValue(value); }
        }

        /// <summary>
        /// [Deprecated] Describes the revision number of the contained module.  This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products. (String representation: <see cref="String">SabContainedModuleRevision</see>)
        /// </summary>
        [CategoryAttribute("SabContainedModule")]
        [DescriptionAttribute("[Deprecated] Describes the revision number of the contained module.  This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision")]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public String SabContainedModuleRevision
        {
            get { return _SabContainedModuleRevision.GetValue(); }
            set { _SabContainedModuleRevision.SetValue(value); }
        }

        #endregion // Properties

        private void _init()
        {
            _SabContainedModuleName = new Parameter<EnumSabContainedModuleName>(this, "SabContainedModuleName");
            _SabContainedModuleRevision = new Parameter<string>(this, "SabContainedModuleRevision");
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
            new ContainerPropertyInformation("SabContainedModuleName", EnumPropertyType.Parameter, 
                new[] {
                    "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleName",
                }),
            new ContainerPropertyInformation("SabContainedModuleRevision", EnumPropertyType.Parameter, 
                new[] {
                    "/torneTec_Sim/Sab/SabContainerContents/SabContainedModule/SabContainedModuleRevision",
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
