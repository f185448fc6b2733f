/*
 * Exposes the ICMP, IPv4, TCP and UDP checksum-offloading switches of an Ethernet controller
 * configuration container as typed boolean properties. Each property reads and writes through a
 * Parameter<bool> object that _init creates. Both constructors call _init, so the backing fields
 * are set before any property is used. A static table describes the same four entries with their
 * definition paths, and GetPropertyInformation returns it. The explicit IModuleContainer members
 * pass naming, definition reference and description straight to ContainerBase.
 */
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// The attributes describe this container to the base services: exactly one instance (lower and
    /// upper multiplicity 1), a definition path under the Eth general settings, hidden from
    /// property browsers, and a mixed container type.
    /// </summary>
    [Category("EthCtrlOffloading"), Description("Configuration of hardware offloading features."), System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUID("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44"), ShortName("EthCtrlOffloading"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading"), System.ComponentModel.BrowsableAttribute(false), ContainerType(EnumContainerType.MIXED)]
    public class EthCtrlOffloading : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEthCtrlOffloading
    {
#region Parameters definition
        /// <summary>
        /// One backing parameter object per checksum kind; each is assigned in _init and holds the
        /// value that the matching public property gets and sets.
        /// </summary>
        private Parameter<bool> _EthCtrlEnableOffloadChecksumICMP;
        private Parameter<bool> _EthCtrlEnableOffloadChecksumIPv4;
        private Parameter<bool> _EthCtrlEnableOffloadChecksumTCP;
        private Parameter<bool> _EthCtrlEnableOffloadChecksumUDP;
#endregion

#region Constructors
        /// <summary>
        /// Uses ContainerBase's parameterless constructor but still runs _init, so the four
        /// parameter fields are not null afterwards.
        /// </summary>
        public EthCtrlOffloading()
        {
            _init();
        }

        /// <summary>
        /// The base constructor attaches the container to the given parent under the given name
        /// before _init creates the parameter objects.
        /// </summary>
        public EthCtrlOffloading(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
#endregion

#region Parameters
        /// <summary>
        /// All four properties carry the same attribute set: a boolean parameter, optional,
        /// multiplicity 1..1, origin AUTOSAR_ECUC, and a DefinitionRef made of the class path plus
        /// the property name.
        /// </summary>
        [Category("EthCtrlOffloading"), Description("Enables  /  Disables  hardware offloading for ICMP checksums."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP"), SymbolicNameValue(false), ParameterType(EnumParameterType.PARAM_BOOLEAN), PropertyType(EnumPropertyType.OPTIONAL)]
        public bool EthCtrlEnableOffloadChecksumICMP
        {
            get
            {
                // No value is cached in this class, so every read and write goes through the
                // Parameter<bool> instance.
                return _EthCtrlEnableOffloadChecksumICMP.GetValue();
            }
            set
            {
                _EthCtrlEnableOffloadChecksumICMP.SetValue(value);
            }
        }
        
        [Category("EthCtrlOffloading"), Description("Enables  /  Disables  hardware offloading for IPv4 checksums."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4"), SymbolicNameValue(false), ParameterType(EnumParameterType.PARAM_BOOLEAN), PropertyType(EnumPropertyType.OPTIONAL)]
        public bool EthCtrlEnableOffloadChecksumIPv4
        {
            get
            {
                return _EthCtrlEnableOffloadChecksumIPv4.GetValue();
            }
            set
            {
                _EthCtrlEnableOffloadChecksumIPv4.SetValue(value);
            }
        }
        
        [Category("EthCtrlOffloading"), Description("Enables  /  Disables  hardware offloading for TCP checksums."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP"), SymbolicNameValue(false), ParameterType(EnumParameterType.PARAM_BOOLEAN), PropertyType(EnumPropertyType.OPTIONAL)]
        public bool EthCtrlEnableOffloadChecksumTCP
        {
            get
            {
                return _EthCtrlEnableOffloadChecksumTCP.GetValue();
            }
            set
            {
                _EthCtrlEnableOffloadChecksumTCP.SetValue(value);
            }
        }
        
        [Category("EthCtrlOffloading"), Description("Enables  /  Disables  hardware offloading for UDP checksums."), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP"), SymbolicNameValue(false), ParameterType(EnumParameterType.PARAM_BOOLEAN), PropertyType(EnumPropertyType.OPTIONAL)]
        public bool EthCtrlEnableOffloadChecksumUDP
        {
            get
            {
                return _EthCtrlEnableOffloadChecksumUDP.GetValue();
            }
            set
            {
                _EthCtrlEnableOffloadChecksumUDP.SetValue(value);
            }
        }
#endregion

#region Internals
        private void _init()
        {
            // Each parameter is created with this container as owner. Its name is the same string
            // as the property name and the first argument of the matching propertyInformation
            // entry.
            _EthCtrlEnableOffloadChecksumICMP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumICMP");
            _EthCtrlEnableOffloadChecksumIPv4 = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumIPv4");
            _EthCtrlEnableOffloadChecksumTCP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumTCP");
            _EthCtrlEnableOffloadChecksumUDP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumUDP");
        }

        /// <summary>
        /// The array is static, so all instances share it. Each entry names one parameter, marks it
        /// optional and lists its single definition path, in the same order as the fields.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumICMP", EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP" }),
      new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumIPv4", EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4" }),
      new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumTCP", EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP" }),
      new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumUDP", EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP" })
   };

        /// <summary>
        /// Returns the shared static array itself rather than a copy, so every instance reports the
        /// same four entries.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Reachable only through an IModuleContainer reference; the name goes to
        /// ContainerBase.SetName unchanged.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name); // do not change this, Interfaces need to work with Properties of the Module
        }

        /// <summary>
        /// The answer comes straight from the base class; this class adds no naming rule of its
        /// own.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name); // do not change this, Interfaces need to work with Properties of the Module
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference; // do not change this, Interfaces need to work with Properties of the Module
            }
        }

        /// <summary>
        /// Reads and writes go through ContainerBase, so the interface view and the base view share
        /// one description value.
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description; // do not change this, Interfaces need to work with Properties of the Module
            }
            set
            {
                base.Description = value; // do not change this, Interfaces need to work with Properties of the Module
            }
        }
#endregion

    }
}
