namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    /// <summary>
    /// This container contains the configuration (parameters) of all addressed CAN
    /// transceivers by each underlying CAN Transceiver Driver. 
    /// </summary>
    /// <example>
    ///  torneTec_Sim:/CanIf/CanIfTransceiverDrvConfig
    ///  
    /// </example>
    /// <remarks>
    /// The following table shows the ConfigVariants in which 
    /// this container is present with what multiplicity.
    /// 
    /// <strong>Configuration variants</strong>
    /// <table border="1">
    ///  <tr>
    ///    <th>PreCompile</th>
    ///    <th>Link</th>
    ///    <th>Post build &lt;Loadable&gt;</th>
    ///    <th>Post build &lt;Selectable&gt;</th>
    ///  </tr>
    /// 
    ///  <tr>
    ///    <td VALIGN="CENTER" ALIGN="CENTER">1</td>
    ///    <td VALIGN="CENTER" ALIGN="CENTER">O</td>
    ///    <td VALIGN="CENTER" ALIGN="CENTER">O</td>
    ///    <td VALIGN="CENTER" ALIGN="CENTER">O</td>
    ///  </tr>
    /// </table>
    
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
    CategoryAttribute("CanIfTransceiverDrvConfig"), 
    DescriptionAttribute("This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver."),
    UUIDAttribute("DSECUC:b2b9e02a-b98d-43d1-b72b-4bca7d6479b5"),
    ShortNameAttribute("CanIfTransceiverDrvConfig"),
    LowerMultiplicityAttribute("1"),
    UpperMultiplicityAttribute("1"),
    DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig"),
    Browsable(false),
    ContainerTypeAttribute(EnumContainerType.Default)]
    public class CanIfTransceiverDrvConfig
        : torneTec.CmnEcuConfigBaseServices.ContainerBase
        , ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanIfTransceiverDrvConfig
        , CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<Boolean> _CanIfTrcvWakeupSupport;
        private Parameters<String> _CanIfTrcvIdRef;
    
        #region constructors
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="CanIfTransceiverDrvConfig"/> class.
        /// </summary>
        public CanIfTransceiverDrvConfig()
        {
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="CanIfTransceiverDrvConfig"/> class.
        /// </summary>
        /// <param name="parent">The parent container of this container.</param>
        /// <param name="name">The name of this container.</param>
        public CanIfTransceiverDrvConfig(CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        
        
/// <summary>
/// This parameter defines if a respective transceiver of the referenced CAN
/// Transceiver Driver modules is queriable for wake up events.
/// 
///                                 True: Enabled
///                                 False: Disabled
/// </summary>
/// <remarks>
///  Configuration Class: OPTIONAL: PRE_COMPILE|OPTIONAL: LINK|OPTIONAL:
/// POST_BUILD <br />
/// Origin: AUTOSAR_ECUC<br />
///  Post-Build variant value: false
/// </remarks>
        [CategoryAttribute("CanIfTransceiverDrvConfig"), 
        DescriptionAttribute(@"This parameter defines if a respective transceiver of the referenced CAN Transceiver Driver modules is queriable for wake up events.

                                True: Enabled
                                False: Disabled"),
        DefaultValueAttribute("false"),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicityAttribute("1"),
        UpperMultiplicityAttribute("1"),
        DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvWakeupSupport"),
        SymbolicNameValueAttribute(false),
        ParameterTypeAttribute(EnumParameterType.Boolean),
        PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Boolean CanIfTrcvWakeupSupport
        {
            get 
            {
                return _CanIfTrcvWakeupSupport.GetValue();
            }
            set
            {
                _CanIfTrcvWakeupSupport.SetValue(value);
            }
        }
        
/// <summary>
/// Logical handle of the underlying CAN transceiver to be served by the CAN
/// Interface.
/// </summary>
/// <remarks>
///  Configuration Class: OPTIONAL: PRE_COMPILE|OPTIONAL: LINK|OPTIONAL:
/// POST_BUILD <br />
/// Origin: AUTOSAR_ECUC<br />
/// </remarks>
        [CategoryAttribute("CanIfTransceiverDrvConfig"), 
        DescriptionAttribute("Logical handle of the underlying CAN transceiver to be served by the CAN Interface."),
        DefaultValueAttribute(""),
        OriginAttribute("AUTOSAR_ECUC"),
        LowerMultiplicityAttribute("0"),
        UpperMultiplicityAttribute(""),
        DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvIdRef"),
        TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter)),
        DisplayNameAttribute("CanIfTrcvIdRef [0...inf]"),
        ParameterTypeAttribute(EnumParameterType.SymbolicNameReference),
        PropertyTypeAttribute(EnumPropertyType.Reference),
        DestinationRefAttribute("/AUTOSAR/EcucDefs/CanTrcv/CanTrcvConfigSet/CanTrcvChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public CmnEcuConfigBaseServices.IParameters<String> CanIfTrcvIdRef
        {
            get { return _CanIfTrcvIdRef; }
        }
        
        #region private methods
        /// <summary>
        /// Initialization of properties.
        /// </summary>
        private void _init()
        {
            _CanIfTrcvWakeupSupport = new Parameter<Boolean>(this, "CanIfTrcvWakeupSupport");
            _CanIfTrcvWakeupSupport.SetValue(false);
            _CanIfTrcvIdRef = new Parameters<String>(this, "CanIfTrcvIdRef", false);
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
              new ContainerPropertyInformation("CanIfTrcvWakeupSupport", CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[]  
                                                    {"/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvWakeupSupport"}) ,
              new ContainerPropertyInformation("CanIfTrcvIdRef", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]  
                                                    {"/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvIdRef"}) 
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
