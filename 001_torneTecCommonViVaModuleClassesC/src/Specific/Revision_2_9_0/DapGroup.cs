namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    /// <summary>
    /// All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module. 
    /// </summary>
    /// <example>
    ///  torneTec_Sim:/Dap/DapContext/DapGroup
    ///  
    /// </example>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
    CategoryAttribute("DapGroup"), 
    DescriptionAttribute("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module."),
    UUIDAttribute("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc"),
    ShortNameAttribute("DapGroup"),
    LowerMultiplicityAttribute("1"),
    UpperMultiplicityAttribute(""),
    DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup"),
    Browsable(false),
    ContainerTypeAttribute(EnumContainerType.Default)]
    public class DapGroup
        : torneTec.CmnEcuConfigBaseServices.ContainerBase
        , ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDapGroup
        , CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<String> _DapEntryFunctionName;
        private Parameter<String> _DapExitFunctionName;
        private Parameter<String> _DapOsTaskRef;
        private Containers<DapBlock, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDapBlock> _DapBlock;
    
        #region constructors
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="DapGroup"/> class.
        /// </summary>
        public DapGroup()
        {
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="DapGroup"/> class.
        /// </summary>
        /// <param name="parent">The parent container of this container.</param>
        /// <param name="name">The name of this container.</param>
        public DapGroup(CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        
        
/// <summary>
/// Name of the C-function or macro which is called before the first element of the
/// data group is read or written. Typically, this entry function is called in an
/// OsTask before invoking the root function (runnable), which contains the data
/// accesses.
/// </summary>
/// <remarks>
///  Configuration Class: OPTIONAL: PRE_COMPILE <br />
/// PropertyType: Parameter<br />
/// Origin: DSPACESIM_ECUC<br />
/// </remarks>
        [CategoryAttribute("DapGroup"), 
        DescriptionAttribute("Name of the C-function or macro which is called before the first element of the data group is read or written. Typically, this entry function is called in an OsTask before invoking the root function (runnable), which contains the data accesses."),
        DefaultValueAttribute(""),
        OriginAttribute("DSPACESIM_ECUC"),
        LowerMultiplicityAttribute("0"),
        UpperMultiplicityAttribute("1"),
        DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName"),
        SymbolicNameValueAttribute(false),
        ParameterTypeAttribute(EnumParameterType.String),
        PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public String DapEntryFunctionName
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
/// Name of the C-function or macro which is called after the last element of the
/// data group is read or written. Typically, this exit function is called in an
/// OsTask after invoking the root function (runnable), which contains the data
/// accesses.
/// </summary>
/// <remarks>
///  Configuration Class: OPTIONAL: PRE_COMPILE <br />
/// PropertyType: Parameter<br />
/// Origin: DSPACESIM_ECUC<br />
/// </remarks>
        [CategoryAttribute("DapGroup"), 
        DescriptionAttribute("Name of the C-function or macro which is called after the last element of the data group is read or written. Typically, this exit function is called in an OsTask after invoking the root function (runnable), which contains the data accesses."),
        DefaultValueAttribute(""),
        OriginAttribute("DSPACESIM_ECUC"),
        LowerMultiplicityAttribute("0"),
        UpperMultiplicityAttribute("1"),
        DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName"),
        SymbolicNameValueAttribute(false),
        ParameterTypeAttribute(EnumParameterType.String),
        PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public String DapExitFunctionName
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
/// Reference of the OsTask which provides the context for the entry and exit
/// functions of this data group. The entry and exit functions may be invoked
/// directly in the task body or in an root function (runnable) called from this
/// task.
/// </summary>
/// <remarks>
///  Configuration Class: OPTIONAL: PRE_COMPILE <br />
/// PropertyType: Reference<br />
/// Origin: DSPACESIM_ECUC<br />
/// </remarks>
        [CategoryAttribute("DapGroup"), 
        DescriptionAttribute("Reference of the OsTask which provides the context for the entry and exit functions of this data group. The entry and exit functions may be invoked directly in the task body or in an root function (runnable) called from this task."),
        DefaultValueAttribute(""),
        OriginAttribute("DSPACESIM_ECUC"),
        LowerMultiplicityAttribute("1"),
        UpperMultiplicityAttribute("1"),
        DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef"),
        ParameterTypeAttribute(EnumParameterType.Reference),
        PropertyTypeAttribute(EnumPropertyType.Reference),
        DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String DapOsTaskRef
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
/// All DapSignals which are mapped to the same DapBlock are treated as a logical
/// unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port
/// block. All elements mapped to an DapBlock must have the same DapAccessMethod,
/// e.g. ReadByReference.
/// </summary>
/// <remarks>
///  Configuration Class: OPTIONAL: PRE_COMPILE <br />
/// PropertyType: Container<br />
/// Origin: AUTOSAR_ECUC<br />
/// </remarks>
        [CategoryAttribute("DapBlock"), 
        DescriptionAttribute("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference."),
        UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906"),
        ShortNameAttribute("DapBlock"),
        LowerMultiplicityAttribute("1"),
        UpperMultiplicityAttribute(""),
        DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock"),
        PropertyTypeAttribute(EnumPropertyType.Containers), 
        Browsable(false)]
        public CmnEcuConfigBaseServices.IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDapBlock> DapBlock
        {
            get { return _DapBlock; }
        }
        
        #region private methods
        /// <summary>
        /// Initialization of properties.
        /// </summary>
        private void _init()
        {
            _DapEntryFunctionName = new Parameter<String>(this, "DapEntryFunctionName");
            _DapExitFunctionName = new Parameter<String>(this, "DapExitFunctionName");
            _DapOsTaskRef = new Parameter<String>(this, "DapOsTaskRef");
            _DapBlock = new Containers<DapBlock, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDapBlock>(this, false);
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
              new ContainerPropertyInformation("DapEntryFunctionName", CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[]  
                                                    {"/torneTec_Sim/Dap/DapContext/DapGroup/DapEntryFunctionName"}) ,
              new ContainerPropertyInformation("DapExitFunctionName", CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[]  
                                                    {"/torneTec_Sim/Dap/DapContext/DapGroup/DapExitFunctionName"}) ,
              new ContainerPropertyInformation("DapOsTaskRef", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]  
                                                    {"/torneTec_Sim/Dap/DapContext/DapGroup/DapOsTaskRef"}) ,
              new ContainerPropertyInformation("DapBlock", CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]  
                                                    {"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock"}) 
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
