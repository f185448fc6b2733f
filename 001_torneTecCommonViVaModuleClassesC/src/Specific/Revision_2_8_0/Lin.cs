namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    
	
    #region GeneratedCode
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Lin")]
    [System.ComponentModel.DescriptionAttribute("Configuration of the Lin (LIN driver) module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9bd3aada-de51-48eb-82e1-c3e4a59f51e5")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Lin")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    #endregion
    public class Lin : Module, ILin
    {
        #region GeneratedCode 

        
        public Lin(ModuleManager moduleManager) 
                    : base(moduleManager)
        {

            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Lin";
            base.DefinitionReference = "/torneTec_Sim/Lin";
            this.parameterDefinitionVersion = "2.8.0";
            
            // Init contained elements
			this._LinDemEventParameterRefs = new Containers<LinDemEventParameterRefs, ILinDemEventParameterRefs>(this, false);
			this._LinGeneral = new Container<LinGeneral>(this);
			this._LinGlobalConfig = new Container<LinGlobalConfig>(this);
            
        }
        
        #region Implementation of IModule
        
        public override System.Type ImplementedInterface 
		{
            get
            {
                return typeof(ILin);
            }
        }
        
        #endregion
        
		#region LinDemEventParameterRefs

        private Containers<LinDemEventParameterRefs,ILinDemEventParameterRefs> _LinDemEventParameterRefs;
        
        [System.ComponentModel.CategoryAttribute("LinDemEventParameterRefs")]
        [System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinDemEventParameterRefs")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.CONTAINED)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<ILinDemEventParameterRefs> LinDemEventParameterRefs
        {
            get
            {
                // Implicit call of _LinDemEventParameterRefs.Items will initialize the contained elements.
                return this._LinDemEventParameterRefs;
            }
        }

        #endregion
        
		#region LinGeneral

        private Container<LinGeneral> _LinGeneral;

        [System.ComponentModel.CategoryAttribute("LinGeneral")]
        [System.ComponentModel.Description("This container contains the parameters related to each LIN Driver Unit.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.CONTAINED)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public ILinGeneral LinGeneral
        {
            get
            {
                // Implicit call of _LinGeneral.Item will initialize the contained element.
                return this._LinGeneral.Item;
            }
        }
        #endregion
        
		#region LinGlobalConfig

        private Container<LinGlobalConfig> _LinGlobalConfig;

        [System.ComponentModel.CategoryAttribute("LinGlobalConfig")]
        [System.ComponentModel.Description("This container contains the global configuration parameter of the Lin driver.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinGlobalConfig")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.CONTAINED)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public ILinGlobalConfig LinGlobalConfig
        {
            get
            {
                // Implicit call of _LinGlobalConfig.Item will initialize the contained element.
                return this._LinGlobalConfig.Item;
            }
        }
        #endregion

		#region Implementation of ContainerBase abstract class methods

		/// <summary>
		/// Returns an enumeration of structs which notify about contained implicit properties and its source(s).
		/// </summary>
		/// <returns>ContainerPropertyInformation enumeration</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return Lin.propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
			new ContainerPropertyInformation("LinDemEventParameterRefs", EnumPropertyType.CONTAINED, 
				new string[] { 
					"/torneTec_Sim/Lin/LinDemEventParameterRefs", 
				}), 
			new ContainerPropertyInformation("LinGeneral", EnumPropertyType.CONTAINED, 
				new string[] { 
					"/torneTec_Sim/Lin/LinGeneral", 
				}), 
			new ContainerPropertyInformation("LinGlobalConfig", EnumPropertyType.CONTAINED, 
				new string[] { 
					"/torneTec_Sim/Lin/LinGlobalConfig", 
				})}; 
        #endregion

        #endregion

    }
    
}
