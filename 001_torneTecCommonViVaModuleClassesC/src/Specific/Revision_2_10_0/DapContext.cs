namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DapContext")]
    [DescriptionAttribute(@"Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
    [UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
    [ShortNameAttribute("DapContext")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.AUTOSAR)]
    public class DapContext : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDapContext, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider

    {
        
        
        private Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumDapContextKind> _DapContextKind;
        
        private Containers<DapGroup, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDapGroup> _DapGroup;

        /// <summary>
        /// Initializes a new instance of the <see cref="DapContext"/> class.
        /// </summary>
        public DapContext()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DapContext"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        public DapContext(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Describes the type of context where the data access points are used, e.g. 'IoPoints', 'TestPoints', or 'RawDataAccessPoints'.
        /// </summary>
        [CategoryAttribute("DapContext")]
        [DescriptionAttribute("Describes the type of context where the data access points are used, e.g. \'IoPoints\', \'TestPoints\', or \'RawDataA" +
            "ccessPoints\'.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapContextKind")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.AUTOSAREnum)]
        [PropertyTypeAttribute(EnumPropertyType.SystemProperty)]
        public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumDapContextKind DapContextKind
        {
            get
            {
                return _DapContextKind.GetValue();
            }
            set
            {
                _DapContextKind.SetValue(value);
            }
        }

        /// <summary>
        /// All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.
        /// </summary>
        [CategoryAttribute("DapGroup")]
        [DescriptionAttribute("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. I" +
            "n ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
        [UUIDAttribute("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
        [ShortNameAttribute("DapGroup")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerProperty)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDapGroup> DapGroup
        {
            get
            {
                return _DapGroup;
            }
        }

        /// <summary>
        /// init Function
        /// </summary>
        private void _init()
        {
            this._DapContextKind = new Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumDapContextKind>(this, "DapContextKind");
            this._DapGroup = new Containers<DapGroup, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IDapGroup>(this, false);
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
            new ContainerPropertyInformation("DapContextKind", EnumPropertyType.SystemProperty, new String[] { "/torneTec_Sim/Dap/DapContext/DapContextKind" }),
            new ContainerPropertyInformation("DapGroup", EnumPropertyType.ContainerProperty, new String[] { "/torneTec_Sim/Dap/DapContext/DapGroup" })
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
