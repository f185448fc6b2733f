using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// <para/>
    /// Definition reference: /torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs
    /// <para/>
    /// UUID: DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c
    /// <para/>
    /// ShortName: McuDemEventParameterRefs
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c"), ShortName("McuDemEventParameterRefs"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs"), Category("McuDemEventParameterRefs"), Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references."), Browsable(false), ContainerType(EnumContainerType.MIXED)]
    public class McuDemEventParameterRefs : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IMcuDemEventParameterRefs
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class McuDemEventParameterRefs.
        /// </summary>
        public McuDemEventParameterRefs() { _init(); }

        /// <summary>
        /// Initializes a new instance of the class McuDemEventParameterRefs.
        /// </summary>
        /// <param name="parent">Parent of the current sub container</param>
        /// <param name="name">Name of the current sub container.</param>
        public McuDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name) { _init(); }
        private void _init() { _MCU_E_CLOCK_FAILURE = new Parameter<string>(this, "MCU_E_CLOCK_FAILURE"); }
        #endregion

        #region McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE

        private Parameter<string> _MCU_E_CLOCK_FAILURE;

        /// <summary>
        /// Reference to configured DEM event to report Clock source failure.
        /// <para/>
        /// Definition reference: /torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE
        /// <para/>
        /// UUID: DSECUC:cac7e400-6a78-467a-bc98-1a13d1091d42
        /// <para/>
        /// ShortName: MCU_E_CLOCK_FAILURE
        /// </summary>
        [Category("McuDemEventParameterRefs"), Description("Reference to configured DEM event to report Clock source failure."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE"), ParameterType(EnumParameterType.REFERENCE), PropertyType(EnumPropertyType.INITIAL_VALUE), DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string MCU_E_CLOCK_FAILURE { get { return _MCU_E_CLOCK_FAILURE.GetValue(); } set { _MCU_E_CLOCK_FAILURE.SetValue(value); } }
        #endregion

        /// <summary>
        /// Contains information on the properties of McuDemEventParameterRefs
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("MCU_E_CLOCK_FAILURE", EnumPropertyType.INITIAL_VALUE, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE" })
        };

        /// <summary>
        /// Return property information for container McuDemEventParameterRefs
        /// </summary>
        /// <returns>Data of type IEnumerable of type ContainerPropertyInformation</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

        #region IModuleContainer Members

        /// <summary>
        /// Sets the short name of the container. If the operation fails an exception is thrown.
        /// </summary>
        /// <param name="name">The new short name</param>
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        /// <summary>
        /// Checks if the given shortname is allowed for this object.
        /// </summary>
        /// <param name="name">The new short name to check</param>
        /// <returns>True in case the given name is allowed for this object; False in case the name is not allowed for this object.</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        /// <summary>
        /// A reference with which the container type this container is based on is referenced in the ARXML export
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }

        /// <summary>
        /// This property contains a description of this container
        /// </summary>
        string IModuleContainer.Description { get { return this.Description; } set { this.Description = value; } }

        #endregion
    }
}
