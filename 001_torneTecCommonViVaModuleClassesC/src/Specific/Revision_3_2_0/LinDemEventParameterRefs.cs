namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    
    #region Module/container classes and container lists
    /// Node: LinDemEventParameterRefs
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("LinDemEventParameterRefs")]
    [System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUID("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
    [ShortName("LinDemEventParameterRefs")]
    [LowerMultiplicity("0"), UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleSubContainer)]
    public class LinDemEventParameterRefs : torneTec.CmnEcuConfigBaseServices.ContainerBase, ILinDemEventParameterRefs
    {
        /// Parameter LIN_E_TIMEOUT
        [System.ComponentModel.Category("LinDemEventParameterRefs")]
        [System.ComponentModel.Description("Reference to the DemEventParameter which shall be issued when the error Timeout caused by hardware error has occurred. If the reference is not configured the error shall be reported as DET error.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.SingleValue)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String LIN_E_TIMEOUT
        {
            get { return _LIN_E_TIMEOUT.GetValue(); }
            set { _LIN_E_TIMEOUT.SetValue(value); }
        }
        

        //**************************
        #region Fields
        private Parameter<System.String> _LIN_E_TIMEOUT;
        #endregion
        
        //**************************
        #region Constructors
        public LinDemEventParameterRefs()
        {
            _init();
        }
        public LinDemEventParameterRefs(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name)
            : base(parent, name) 
        {
            _init();
        }
        private void _init()
        {
            _LIN_E_TIMEOUT = new Parameter<System.String>(this, "LIN_E_TIMEOUT");
        }
        #endregion

        //**************************
        #region Helper methods

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LIN_E_TIMEOUT", EnumPropertyType.SingleValue, new string[] { "/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT"}),
        };

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
    #endregion
    
    #region Enumerations
    #endregion
    
}
