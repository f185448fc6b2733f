using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
    [ContainerType(EnumContainerType.Parameter)]
    [UUID("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
    [Category("EthDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [ShortName("EthDemEventParameterRefs")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    public class EthDemEventParameterRefs : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthDemEventParameterRefs
    {
        public EthDemEventParameterRefs()
        {
            _init();
        }

        /// <summary>
        /// Createes a new EthDemEventParameterRefs container instance initialized with a parent and a name.
        /// </summary>
        /// <param name="parent">The parent to which this instance is connected.</param>
        /// <param name="name">The name for the new container.</param>
        public EthDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #region children

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.
        /// </summary>
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS"), DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF"), PropertyType(EnumPropertyType.Reference), ParameterType(EnumParameterType.EcucReferenceDef), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), Category("EthDemEventParameterRefs"), Description("Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured."), DefaultValue("")]
        public string ETH_E_ACCESS {get {return _ETH_E_ACCESS.GetValue();}set {_ETH_E_ACCESS.SetValue(value);}}

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.
        /// </summary>
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT"), DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF"), PropertyType(EnumPropertyType.Reference), ParameterType(EnumParameterType.EcucReferenceDef), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), Category("EthDemEventParameterRefs"), Description("Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured."), DefaultValue("")]
        public string ETH_E_ALIGNMENT {get {return _ETH_E_ALIGNMENT.GetValue();}set {_ETH_E_ALIGNMENT.SetValue(value);}}

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.
        /// </summary>
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC"), DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF"), PropertyType(EnumPropertyType.Reference), ParameterType(EnumParameterType.EcucReferenceDef), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), Category("EthDemEventParameterRefs"), Description("Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured."), DefaultValue("")]
        public string ETH_E_CRC {get {return _ETH_E_CRC.GetValue();}set {_ETH_E_CRC.SetValue(value);}}

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.
        /// </summary>
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION"), DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF"), PropertyType(EnumPropertyType.Reference), ParameterType(EnumParameterType.EcucReferenceDef), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), Category("EthDemEventParameterRefs"), Description("Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured."), DefaultValue("")]
        public string ETH_E_LATECOLLISION {get {return _ETH_E_LATECOLLISION.GetValue();}set {_ETH_E_LATECOLLISION.SetValue(value);}}

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.
        /// </summary>
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION"), DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF"), PropertyType(EnumPropertyType.Reference), ParameterType(EnumParameterType.EcucReferenceDef), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), Category("EthDemEventParameterRefs"), Description("Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured."), DefaultValue("")]
        public string ETH_E_MULTIPLECOLLISION {get {return _ETH_E_MULTIPLECOLLISION.GetValue();}set {_ETH_E_MULTIPLECOLLISION.SetValue(value);}}

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.
        /// </summary>
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME"), DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF"), PropertyType(EnumPropertyType.Reference), ParameterType(EnumParameterType.EcucReferenceDef), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), Category("EthDemEventParameterRefs"), Description("Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured."), DefaultValue("")]
        public string ETH_E_OVERSIZEFRAME {get {return _ETH_E_OVERSIZEFRAME.GetValue();}set {_ETH_E_OVERSIZEFRAME.SetValue(value);}}

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.
        /// </summary>
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST"), DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF"), PropertyType(EnumPropertyType.Reference), ParameterType(EnumParameterType.EcucReferenceDef), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), Category("EthDemEventParameterRefs"), Description("Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured."), DefaultValue("")]
        public string ETH_E_RX_FRAMES_LOST {get {return _ETH_E_RX_FRAMES_LOST.GetValue();}set {_ETH_E_RX_FRAMES_LOST.SetValue(value);}}

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.
        /// </summary>
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION"), DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF"), PropertyType(EnumPropertyType.Reference), ParameterType(EnumParameterType.EcucReferenceDef), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), Category("EthDemEventParameterRefs"), Description("Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured."), DefaultValue("")]
        public string ETH_E_SINGLECOLLISION {get {return _ETH_E_SINGLECOLLISION.GetValue();}set {_ETH_E_SINGLECOLLISION.SetValue(value);}}

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.
        /// </summary>
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME"), DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF"), PropertyType(EnumPropertyType.Reference), ParameterType(EnumParameterType.EcucReferenceDef), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), Category("EthDemEventParameterRefs"), Description("Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured."), DefaultValue("")]
        public string ETH_E_UNDERSIZEFRAME {get {return _ETH_E_UNDERSIZEFRAME.GetValue();}set {_ETH_E_UNDERSIZEFRAME.SetValue(value);}}

        #endregion


        #region privates

        Parameter<string> _ETH_E_ACCESS;
        Parameter<string> _ETH_E_ALIGNMENT;
        Parameter<string> _ETH_E_CRC;
        Parameter<string> _ETH_E_LATECOLLISION;
        Parameter<string> _ETH_E_MULTIPLECOLLISION;
        Parameter<string> _ETH_E_OVERSIZEFRAME;
        Parameter<string> _ETH_E_RX_FRAMES_LOST;
        Parameter<string> _ETH_E_SINGLECOLLISION;
        Parameter<string> _ETH_E_UNDERSIZEFRAME;

        void _init()
        {
            _ETH_E_ACCESS = new Parameter<string>(this, "ETH_E_ACCESS");
            _ETH_E_ALIGNMENT = new Parameter<string>(this, "ETH_E_ALIGNMENT");
            _ETH_E_CRC = new Parameter<string>(this, "ETH_E_CRC");
            _ETH_E_LATECOLLISION = new Parameter<string>(this, "ETH_E_LATECOLLISION");
            _ETH_E_MULTIPLECOLLISION = new Parameter<string>(this, "ETH_E_MULTIPLECOLLISION");
            _ETH_E_OVERSIZEFRAME = new Parameter<string>(this, "ETH_E_OVERSIZEFRAME");
            _ETH_E_RX_FRAMES_LOST = new Parameter<string>(this, "ETH_E_RX_FRAMES_LOST");
            _ETH_E_SINGLECOLLISION = new Parameter<string>(this, "ETH_E_SINGLECOLLISION");
            _ETH_E_UNDERSIZEFRAME = new Parameter<string>(this, "ETH_E_UNDERSIZEFRAME");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("ETH_E_ACCESS", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS"}),
            new ContainerPropertyInformation("ETH_E_ALIGNMENT", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT"}),
            new ContainerPropertyInformation("ETH_E_CRC", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC"}),
            new ContainerPropertyInformation("ETH_E_LATECOLLISION", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION"}),
            new ContainerPropertyInformation("ETH_E_MULTIPLECOLLISION", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION"}),
            new ContainerPropertyInformation("ETH_E_OVERSIZEFRAME", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME"}),
            new ContainerPropertyInformation("ETH_E_RX_FRAMES_LOST", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST"}),
            new ContainerPropertyInformation("ETH_E_SINGLECOLLISION", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION"}),
            new ContainerPropertyInformation("ETH_E_UNDERSIZEFRAME", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME"}),
        };
        #endregion

        #region interface implementations

        /// <summary>
        /// Sets the name handling parent reference, namespace and change tracking, this methods has the same behavior as SetName but is explicitly declared in this instance.
        /// </summary>
        /// <param name="name">The new name for this instance.</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Checks if the given name is stiil valid for the container, this methods has the same behavior as CheckSetName but is explicitly declared in this instance.
        /// </summary>
        /// <param name="name">The name to be checked.</param>
        /// <returns>True if the name is still valid, false otherwise.</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Gets the definition reference of this instance, this methods has the same behavior as DefinitionReference but is explicitly declared in this instance.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Gets or sets a description of this instance, this methods has the same behavior as Description but is explicitly declared in this instance.
        /// </summary>
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
