namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    /// <summary>
    /// Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints 
    /// </summary>
    /// <example>
    ///  torneTec_Sim:/Dap/DapContext
    ///  
    /// </example>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
    CategoryAttribute("DapContext"), 
    DescriptionAttribute("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints"),
    UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec"),
    ShortNameAttribute("DapContext"),
    LowerMultiplicityAttribute("1"),
    UpperMultiplicityAttribute(""),
    DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext"),
    Browsable(false),
    ContainerTypeAttribute(EnumContainerType.Default)]
    public class DapContext
        : torneTec.CmnEcuConfigBaseServices.ContainerBase
        , ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDapContext
        , CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumDapContextKind> _DapContextKind;
        private Containers<DapGroup, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDapGroup> _DapGroup;
    
        #region constructors
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="DapContext"/> class.
        /// </summary>
        public DapContext()
        {
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="DapContext"/> class.
        /// </summary>
        /// <param name="parent">The parent container of this container.</param>
        /// <param name="name">The name of this container.</param>
        public DapContext(CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        
        
/// <summary>
/// Describes the type of context where the data access points are used, e.g.
/// 'IoPoints', 'TestPoints', or 'RawDataAccessPoints'.
/// </summary>
/// <remarks>
///  Configuration Class: OPTIONAL: PRE_COMPILE <br />
/// PropertyType: Parameter<br />
/// Origin: DSPACESIM_ECUC<br />
/// </remarks>
        [CategoryAttribute("DapContext"), 
        DescriptionAttribute("Describes the type of context where the data access points are used, e.g. 'IoPoints', 'TestPoints', or 'RawDataAccessPoints'."),
        DefaultValueAttribute(""),
        OriginAttribute("DSPACESIM_ECUC"),
        LowerMultiplicityAttribute("1"),
        UpperMultiplicityAttribute("1"),
        DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapContextKind"),
        SymbolicNameValueAttribute(false),
        ParameterTypeAttribute(EnumParameterType.Enumeration),
        PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumDapContextKind DapContextKind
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
/// All DataAccessPoints which are mapped to the same DapGroup are read or written as
/// a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional
/// module.
/// </summary>
/// <remarks>
///  Configuration Class: OPTIONAL: PRE_COMPILE <br />
/// PropertyType: Container<br />
/// Origin: AUTOSAR_ECUC<br />
/// </remarks>
        [CategoryAttribute("DapGroup"), 
        DescriptionAttribute("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module."),
        UUIDAttribute("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc"),
        ShortNameAttribute("DapGroup"),
        LowerMultiplicityAttribute("1"),
        UpperMultiplicityAttribute(""),
        DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup"),
        PropertyTypeAttribute(EnumPropertyType.Containers), 
        Browsable(false)]
        public CmnEcuConfigBaseServices.IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDapGroup> DapGroup
        {
            get { return _DapGroup; }
        }
        
        #region private methods
        /// <summary>
        /// Initialization of properties.
        /// </summary>
        private void _init()
        {
            _DapContextKind = new Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumDapContextKind>(this, "DapContextKind");
            _DapGroup = new Containers<DapGroup, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDapGroup>(this, false);
        }
        #endregion
        
        /// <summary>
        /// Gets the information of the contained properties (parameters, references and nested
        /// containers).
        /// </summary>
        /// <returns>
        /// Return an array of <see cref="CmnEcuConfigBaseServices.ContainerPropertyInformation"/> 
        /// containing all the information for all contained properties.
        /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
          return propertyInformation;
        }
    
        /// <summary>
        /// Private field contains information about the configuration data.
        /// </summary>
        /// <remarks>Can be overwritten (using the new keyword) in automatically generated subclasses of this class if 
        /// necessary, see interface documentation.</remarks>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        {
              new ContainerPropertyInformation("DapContextKind", CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[]  
                                                    {"/torneTec_Sim/Dap/DapContext/DapContextKind"}) ,
              new ContainerPropertyInformation("DapGroup", CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]  
                                                    {"/torneTec_Sim/Dap/DapContext/DapGroup"}) 
        };
        /// <summary>
        /// Wrapper method for hidden base class method SetName(name)
        /// </summary>
        void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
          base.SetName(name);
        }
        /// <summary>
        /// Wrapper method for hidden base class method CheckSetName(name)
        /// </summary>
        bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
          return base.CheckSetName(name);
        }
        /// <summary>
        /// Wrapper property for hidden base class property DefinitionReference
        /// </summary>
        string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
          get { return base.DefinitionReference; }
        }
        /// <summary>
        /// Wrapper property for hidden base class property Description
        /// </summary>
        string CmnEcuConfigBaseServices.IModuleContainer.Description
        {
          get { return base.Description; }
          set { base.Description = value; }
        }
    }
}
