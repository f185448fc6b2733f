namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DapGroup")]
    [DescriptionAttribute(@"All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
    [UUIDAttribute("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
    [ShortNameAttribute("DapGroup")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.AUTOSAR)]
    public class DapGroup : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDapGroup, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider

    {
        
        
        private Parameter<System.String> _DapEntryFunctionName;
        
        private Parameter<System.String> _DapExitFunctionName;
        
        private Parameter<System.String> _DapOsTaskRef;
        
        private Containers<DapBlock, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDapBlock> _DapBlock;

        /// <summary>
        /// Initializes a new instance of the <see cref="DapGroup"/> class.
        /// </summary>
        public DapGroup()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DapGroup"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        public DapGroup(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Name of the C-function or macro which is called before the first element of the data group is read or written. Typically, this entry function is called in an OsTask before invoking the root function (runnable), which contains the data accesses.
        /// </summary>
        [CategoryAttribute("DapGroup")]
        [DescriptionAttribute("Name of the C-function or macro which is called before the first element of the data group is" +
            " read or written. Typically, this entry function is called in an OsTask before" +
            " invoking the root function (runnable), which contains the data accesses.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.StringValueDef)]
        [PropertyTypeAttribute(EnumPropertyType.SystemProperty)]
        public System.String DapEntryFunctionName
        {
            get
            {
                return _DapEntryFunctionName.GetValue();
            }
            set
            {
                _DapEntryFunctionName.SetValue(value);
            }
        }

        /// <summary>
        /// Name of the C-function or macro which is called after the last element of the data group is read or written. Typically, this exit function is called in an OsTask after invoking the root function (runnable), which contains the data accesses.
        /// </summary>
        [CategoryAttribute("DapGroup")]
        [DescriptionAttribute("Name of the C-function or macro which is called after the last element of the data group is" +
            " read or written. Typically, this exit function is called in an OsTask after in" +
            "voking the root function (runnable), which contains the data accesses.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.StringValueDef)]
        [PropertyTypeAttribute(EnumPropertyType.SystemProperty)]
        public System.String DapExitFunctionName
        {
            get
            {
                return _DapExitFunctionName.GetValue();
            }
            set
            {
                _DapExitFunctionName.SetValue(value);
            }
        }

        /// <summary>
        /// Reference of the OsTask which provides the context for the entry and exit functions of this data group. The entry and exit functions may be invoked directly in the task body or in an root function (runnable) called from this task.
        /// </summary>
        [CategoryAttribute("DapGroup")]
        [DescriptionAttribute("Reference of the OsTask which provides the context for the entry and exit functions of this " +
            "data group. The entry and exit functions may be invoked directly in the task bo" +
            "dy or in an root function (runnable) called from this task.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.UserProperty)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String DapOsTaskRef
        {
            get
            {
                return _DapOsTaskRef.GetValue();
            }
            set
            {
                _DapOsTaskRef.SetValue(value);
            }
        }

        /// <summary>
        /// All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.
        /// </summary>
        [CategoryAttribute("DapBlock")]
        [DescriptionAttribute("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In Configu" +
            "rationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements" +
            " mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
        [UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
        [ShortNameAttribute("DapBlock")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerProperty)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDapBlock> DapBlock
        {
            get
            {
                return _DapBlock;
            }
        }

        /// <summary>
        /// init Function
        /// </summary>
        private void _init()
        {
            this._DapEntryFunctionName = new Parameter<System.String>(this, "DapEntryFunctionName");
            this._DapExitFunctionName = new Parameter<System.String>(this, "DapExitFunctionName");
            this._DapOsTaskRef = new Parameter<System.String>(this, "DapOsTaskRef");
            this._DapBlock = new Containers<DapBlock, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDapBlock>(this, false);
        }

        /// <summary>
        /// Gets the Property Information
        /// </summary>
        /// <returns>A list of <see cref="ContainerPropertyInformation"/></returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// The property information.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("DapEntryFunctionName", EnumPropertyType.SystemProperty, new String[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName" }),
            new ContainerPropertyInformation("DapExitFunctionName", EnumPropertyType.SystemProperty, new String[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName" }),
            new ContainerPropertyInformation("DapOsTaskRef", EnumPropertyType.UserProperty, new String[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef" }),
            new ContainerPropertyInformation("DapBlock", EnumPropertyType.ContainerProperty, new String[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock" })
        };
        /// <summary>
        /// Set Name of container
        /// </summary>
        /// <param name="name">short name of the container</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Check if Name of container can be set
        /// </summary>
        /// <param name="name">short name of the container</param>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Gets the definitions of this container.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Gets or sets the description of this container.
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
