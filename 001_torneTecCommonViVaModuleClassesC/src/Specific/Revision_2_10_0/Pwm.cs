/*
 * Models the Pwm module of an ECU configuration as a node that owns three sub-containers: a
 * channel configuration set, optional API service settings and general settings. The constructor
 * first fills in the schema namespaces and definition paths held by the Module base. It then
 * creates one Container wrapper per sub-container, with this module as owner. The typed properties
 * only read each wrapper's Item, and GetPropertyInformation reports the same three sub-containers
 * through a static table whose names and paths mirror the attributes on those properties.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using System;
	using torneTec.Common.ViVaModuleInterfaces;

  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

	/// <summary>
	/// Configuration of Pwm (Pulse Width Modulation) module.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.Category(@"Pwm")]
	[global::System.ComponentModel.Description(@"Configuration of Pwm (Pulse Width Modulation) module.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUID(@"DSECUC:cda677ce-4eff-4a6a-ae28-e1e4a6804414")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortName(@"Pwm")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity(@"0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity(@"")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRef(@"/torneTec_Sim/Pwm")]
	[global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariant(@"VARIANT-POST-BUILD")]
	[global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariant(@"VARIANT-PRE-COMPILE")]
	public class Pwm : Module, IPwm, IModule, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider, IPwm_PwmChannelConfigSet, IPwm_PwmConfigurationOfOptApiServices, IPwm_PwmGeneral
	{
    #region Pwm
		#region Members
		/// <summary>
		/// Assigned once in the constructor and never reassigned, so the matching property can read
		/// it without a null check.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.PwmChannelConfigSet> _PwmChannelConfigSet;
		private global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.PwmConfigurationOfOptApiServices> _PwmConfigurationOfOptApiServices;
		private global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.PwmGeneral> _PwmGeneral;
		#endregion
		#region Constructors
		/// <summary>
		/// The module manager goes to the Module base before the body runs, so the base is ready
		/// before the fields below are set.
		/// </summary>
		public Pwm(ModuleManager moduleManager) : base(moduleManager) 
		{
			// These values become state on the Module base; DefinitionReference repeats the
			// DefinitionRef attribute on the class, so the two should change together.
			this.NamespaceURI = "http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Pwm";
			this.DefinitionReference = "/torneTec_Sim/Pwm";
			// Kept as text and in step with the Revision_2_10_0 namespace used by this class and
			// its interface.
			this.parameterDefinitionVersion = "2.10.0";

            // Passing this makes the module the owner of each wrapper; there is one wrapper for
            // each sub-container listed in propertyInformation.
            _PwmChannelConfigSet = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.PwmChannelConfigSet>(this);
            _PwmConfigurationOfOptApiServices = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.PwmConfigurationOfOptApiServices>(this);
            _PwmGeneral = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.PwmGeneral>(this);
        }
		#endregion

    /// <summary>
    /// Names IPwm as the contract this module fulfils, matching the Revision_2_10_0 interfaces in
    /// the class declaration.
    /// </summary>
    public override System.Type ImplementedInterface
    {
      get
      {
        return (typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IPwm));
      }
    }
	#endregion

    #region PwmChannelConfigSet
    /// <summary>
    /// This container contains the configuration parameters and subcontainers
    /// of the AUTOSAR Pwm module.
    /// </summary>
    [global::System.ComponentModel.Category(@"PwmChannelConfigSet")]
    [global::System.ComponentModel.Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUID(@"DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortName(@"PwmChannelConfigSet")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef(@"/torneTec_Sim/Pwm/PwmChannelConfigSet")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
    [global::System.ComponentModel.Browsable(false)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IPwmChannelConfigSet PwmChannelConfigSet
    {
        // Returns whatever the wrapper holds as Item; the attributes give this sub-container
        // exactly one occurrence.
        get { return _PwmChannelConfigSet.Item; }
    }
    #endregion

    #region PwmConfigurationOfOptApiServices
    /// <summary>
    /// Multiplicity 1 to 1 marks this sub-container as required and single; its Description
    /// attribute is empty.
    /// </summary>
    [global::System.ComponentModel.Category(@"PwmConfigurationOfOptApiServices")]
    [global::System.ComponentModel.Description(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.UUID(@"DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortName(@"PwmConfigurationOfOptApiServices")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef(@"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
    [global::System.ComponentModel.Browsable(false)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IPwmConfigurationOfOptApiServices PwmConfigurationOfOptApiServices
    {
        // Uses the same pattern as PwmChannelConfigSet, reading the wrapper's Item and typing it
        // through its interface.
        get { return _PwmConfigurationOfOptApiServices.Item; }
    }
    #endregion

    #region PwmGeneral
    [global::System.ComponentModel.Category(@"PwmGeneral")]
    [global::System.ComponentModel.Description(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.UUID(@"DSECUC:f58c30fb-28a6-41c1-a4e2-4d4f8305322c")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortName(@"PwmGeneral")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef(@"/torneTec_Sim/Pwm/PwmGeneral")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
    [global::System.ComponentModel.Browsable(false)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IPwmGeneral PwmGeneral
    {
        // There is no setter, so callers work on the returned object rather than replacing the
        // sub-container.
        get { return _PwmGeneral.Item; }
    }
    #endregion

    /// <summary>
    /// Every call returns the same static array, which all Pwm instances share.
    /// </summary>
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    /// <summary>
    /// Has one entry per container property, in declaration order, giving its name, kind and the
    /// path also on its DefinitionRef attribute. Adding a sub-container takes a field, a
    /// constructor line, a property and an entry here.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("PwmChannelConfigSet", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Pwm/PwmChannelConfigSet" }),
      new ContainerPropertyInformation("PwmConfigurationOfOptApiServices", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices" }),
      new ContainerPropertyInformation("PwmGeneral", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Pwm/PwmGeneral" }),
    };
  }
}
