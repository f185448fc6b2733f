/*
 * Holds the settings of one ethernet controller: an index, a MAC layer type and a physical
 * address. Each value lives in a Parameter object created against this container and is reached
 * through a typed property. Both constructors run _init, so the three parameter objects exist
 * before any getter or setter is used. A static table describes the three values with the same
 * definition paths as the property attributes, and GetPropertyInformation hands that table out.
 * The explicit IModuleContainer members forward to the inherited naming and description members,
 * so callers that see only the interface reach the same state.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    #region Using directives.
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    using ifc = torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// Container ITmcEthernetController
    /// Configuration of the individual ethernet controller
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.ShortName("TmcEthernetController")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Container)]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Category("TmcEthernetController")]
    [System.ComponentModel.Description("Configuration of the individual ethernet controller")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class TmcEthernetController : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ITmcEthernetController
    {

        /// <summary>
        /// Creates each parameter with this container as owner and the property name as its key.
        /// Only the index gets a starting value; the other two keep whatever a fresh Parameter
        /// holds until something sets them.
        /// </summary>
        private void _init()
        {
            _TmcEthControllerIdx = new Parameter<long>(this, "TmcEthControllerIdx");
            // Matches DefaultValue("0") on TmcEthControllerIdx, so a new controller reports index
            // 0 before anything assigns one.
            _TmcEthControllerIdx.SetValue(0L);
            _TmcEthMacLayerType = new Parameter<EnumTmcEthMacLayerType>(this, "TmcEthMacLayerType");
            _TmcEthPhysicalAddress = new Parameter<string>(this, "TmcEthPhysicalAddress");
        }

        /// <summary>
        /// This form leaves the base container at its default construction, but it still needs
        /// _init, or every property accessor would dereference a null field.
        /// </summary>
        public TmcEthernetController()
        {
            _init();
        }

        /// <summary>
        /// base(parent, name) completes before _init runs, so the parameters are created on a
        /// container the base has already set up with its parent and name.
        /// </summary>
        public TmcEthernetController(ifc.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// These fields have no initializer; _init is their only assignment, and it runs in both
        /// constructor paths.
        /// </summary>
        private Parameter<long> _TmcEthControllerIdx;
        private Parameter<EnumTmcEthMacLayerType> _TmcEthMacLayerType;
        private Parameter<string> _TmcEthPhysicalAddress;

        /// <summary>
        /// Built once and shared by all instances. Each entry pairs a property name with
        /// EnumPropertyType.Value and the path from that property's DefinitionRef, in the order the
        /// properties are declared.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("TmcEthControllerIdx", EnumPropertyType.Value, new [] { "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx" }),
            new ContainerPropertyInformation("TmcEthMacLayerType", EnumPropertyType.Value, new [] { "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType" }),
            new ContainerPropertyInformation("TmcEthPhysicalAddress", EnumPropertyType.Value, new [] { "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress" }),
        };

        /// <summary>
        /// Returns the same static array on every call rather than a copy.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Specifies the instance ID of the configured controller.
        /// </summary>
        [System.ComponentModel.DefaultValue("0")]
        [ParameterType(EnumParameterType.Integer)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Value)]
        [SymbolicNameValue(false)]
        [Origin("DSPACESIM_ECUC")]
        [System.ComponentModel.Category("TmcEthernetController")]
        [System.ComponentModel.Description("Specifies the instance ID of the configured controller.")]
        public long TmcEthControllerIdx
        {
            get
            {
                // The property stores nothing itself; both getter and setter go through
                // _TmcEthControllerIdx, so a read after a set returns what the parameter holds.
                return _TmcEthControllerIdx.GetValue();
            }
            set
            {
                _TmcEthControllerIdx.SetValue(value);
            }
        }

        /// <summary>
        /// Defines the MAC layer type of the ethernet controller.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [ParameterType(EnumParameterType.Enumeration)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Value)]
        [Origin("DSPACESIM_ECUC")]
        [System.ComponentModel.Category("TmcEthernetController")]
        [System.ComponentModel.Description("Defines the MAC layer type of the ethernet controller.")]
        public EnumTmcEthMacLayerType TmcEthMacLayerType
        {
            get
            {
                // Returns the enum value held by the parameter. _init gives this parameter no
                // start value, unlike the index.
                return _TmcEthMacLayerType.GetValue();
            }
            set
            {
                _TmcEthMacLayerType.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [ParameterType(EnumParameterType.ByteArray)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.Value)]
        [Origin("")]
        [System.ComponentModel.Category("TmcEthernetController")]
        [System.ComponentModel.Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
        public string TmcEthPhysicalAddress
        {
            get
            {
                // Held as a string although ParameterType declares ByteArray; the text is passed
                // on and returned as given.
                return _TmcEthPhysicalAddress.GetValue();
            }
            set
            {
                // This setter checks neither the length nor the format of the address text; it
                // hands the value straight to the parameter.
                _TmcEthPhysicalAddress.SetValue(value);
            }
        }

        void ifc.IModuleContainer.SetName(string name)
        {
            // Inside the class, this.SetName binds to the inherited member and not to this
            // explicit implementation, so the call forwards instead of recursing.
            this.SetName(name);
        }

        bool ifc.IModuleContainer.CheckSetName(string name)
        {
            // Returns the inherited check's answer unchanged, which lets interface callers test a
            // name before calling SetName.
            return this.CheckSetName(name);
        }

        string ifc.IModuleContainer.DefinitionReference
        {
            get
            {
                // The interface exposes only a getter, so the definition reference is read-only
                // through this view.
                return this.DefinitionReference;
            }
        }

        string ifc.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                // Writes the same Description the class exposes, so the interface view and the
                // class view stay in step.
                this.Description = value;
            }
        }
    }
}
