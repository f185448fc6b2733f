namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    /// <summary>
    /// The Dap module describes a set of points where the V-ECU implementation
    /// accesses data from the simulator backplane with IO semantic (as opposed to
    /// network communication). These signals are candidates for being connected to IO
    /// drivers or to an environment model. 
    /// </summary>
    /// <example>
    ///  torneTec_Sim:/Dap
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
    ///    <td VALIGN="CENTER" ALIGN="CENTER">0..1</td>
    ///    <td VALIGN="CENTER" ALIGN="CENTER">-</td>
    ///    <td VALIGN="CENTER" ALIGN="CENTER">-</td>
    ///    <td VALIGN="CENTER" ALIGN="CENTER">-</td>
    ///  </tr>
    /// </table>
    
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
    CategoryAttribute("Dap"), 
    DescriptionAttribute("The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model."),
    UUIDAttribute("DSECUC:c39c2653-4475-419f-9a1f-46c26d6b21fe"),
    ShortNameAttribute("Dap"),
    LowerMultiplicityAttribute("0"),
    UpperMultiplicityAttribute("1"),
    DefinitionRefAttribute("/torneTec_Sim/Dap"),
    SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Dap
        : torneTec.CmnEcuConfigBaseServices.Module
        , ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDap
        , ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDap_DapContext
    {
        private Containers<DapContext, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDapContext> _DapContext;
    
        /// <summary>
        /// Initializes a new instance of the <see cref="Dap"/>
        /// class.
        /// </summary>
        public Dap(CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = @"http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = @"";
            DefinitionReference = "/torneTec_Sim/Dap";
            parameterDefinitionVersion = "2.9.0";
            _DapContext = new Containers<DapContext, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDapContext>(this, false);
        }
        
        /// <summary>
        /// Gets the interface which implements the generic access methods.
        /// </summary>
        /// <remarks>Should be overwritten (using the new keyword) in automatically generated subclasses of this class if 
        /// necessary, see interface documentation.</remarks>
        public override Type ImplementedInterface
        {
            get 
            { 
                return typeof(ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDap); 
            }
        }
    
        
/// <summary>
/// Describes the context where the data access points are used, e.g. IoPoints,
/// TestPoints, or RawDataAccessPoints
/// </summary>
/// <remarks>
///  Configuration Class: OPTIONAL: PRE_COMPILE <br />
/// PropertyType: Container<br />
/// Origin: AUTOSAR_ECUC<br />
/// </remarks>
        [CategoryAttribute("DapContext"), 
        DescriptionAttribute("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints"),
        UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec"),
        ShortNameAttribute("DapContext"),
        LowerMultiplicityAttribute("1"),
        UpperMultiplicityAttribute(""),
        DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext"),
        PropertyTypeAttribute(EnumPropertyType.Containers), 
        Browsable(false)]
        public CmnEcuConfigBaseServices.IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IDapContext> DapContext
        {
            get { return _DapContext; }
        }
    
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
              new ContainerPropertyInformation("DapContext", CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]  
                                                    {"/torneTec_Sim/Dap/DapContext"}) 
        };
    }
}
