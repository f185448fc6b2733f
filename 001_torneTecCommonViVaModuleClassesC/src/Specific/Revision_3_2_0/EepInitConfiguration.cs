/*
 * Holds the EEPROM driver's initialization settings as one container in a configuration tree. Each
 * setting lives in a Parameter object that is bound to this container under the setting's name,
 * and each typed property simply forwards its get and set to that object. Both constructors run
 * _init, which creates the ten parameter holders and the two child-container collections and sets
 * the default mode to MEMIF_MODE_SLOW. A static table pairs every property with its kind (Setting
 * or Containment) and its definition path, and GetPropertyInformation returns that table. The
 * explicit IModuleContainer members pass straight through to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using torneTec.Common.ViVaModuleClasses.Classes;
using torneTec.Common.ViVaModuleClasses.Classes.Specific;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
#pragma warning disable CS0162 // Erkannter unerreichbarer Code
#pragma warning disable CS0219 // Variable ist zugewiesen, der Wert wird aber niemals verwendet.
#pragma warning disable CS0168 // Variable ist deklariert, wird aber niemals verwendet.
#pragma warning disable CS0108 // Element verbirgt geerbtes Element. fehlendes neues Schlüsselwort.
#pragma warning disable CS0067 // Das Ereignis wird niemals verwendet.
#pragma warning disable CS1998 // Asynchrone Methode ohne await-Operatoren.
#pragma warning disable CS0162 // Unerreichbarer Code wurde erkannt
    /// <summary>
    /// Browsable(false) hides this container from ComponentModel-based property views. Lower and
    /// upper multiplicity of 1 record that exactly one such container is defined under its parent,
    /// and DefinitionRef gives the definition path that the same-named entries in the property
    /// table extend.
    /// </summary>
    [Category("EepInitConfiguration")]
    [Description("Container for runtime configuration parameters of the EEPROM driver.")]
    [Browsable(false)]
    [UUID("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
    [ShortName("EepInitConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration")]
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.EcucParamConfContainerDef)]
    public class EepInitConfiguration : ContainerBase, IEepInitConfiguration
    {
    #region Fields
        /// <summary>
        /// Every backing field starts as null and is replaced in _init. Any property access that
        /// ran before _init would throw NullReferenceException, and that cannot happen because both
        /// constructors call _init.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepBaseAddress  = default;

        /// <summary>
        /// The enumeration holder is the only field that _init gives an explicit starting value.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumEepDefaultMode> _EepDefaultMode  = default;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepFastReadBlockSize  = default;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepFastWriteBlockSize  = default;

        /// <summary>
        /// The type is nullable because the call cycle is optional (multiplicity 0..1), so "not
        /// configured" can be held as null instead of 0.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<double?> _EepJobCallCycle  = default;

        /// <summary>
        /// The callback is stored only as a function name string. Because this setting and the
        /// error notification below are optional, either string may be absent.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EepJobEndNotification  = default;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EepJobErrorNotification  = default;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepNormalReadBlockSize  = default;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepNormalWriteBlockSize  = default;

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepSize  = default;

        /// <summary>
        /// Child containers are stored with their concrete class and exposed through their
        /// interface type. The property getters further down return this collection typed as
        /// IContainers of the interface.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.EepDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepDemEventParameterRefs> _EepDemEventParameterRefs  = default;

        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.EepExternalDriver, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepExternalDriver> _EepExternalDriver  = default;
        #endregion
        /// <summary>
        /// With no parent or name passed to the base constructor, the container starts detached.
        /// All parameter holders are still created, so the properties are usable straight away.
        /// </summary>
        public EepInitConfiguration()
        {
            // Initialization of parameter
            _init();
        }
        /// <summary>
        /// The base constructor runs first, so parent and name are set before _init creates the
        /// parameters that receive this container as their owner.
        /// </summary>
        public EepInitConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
          : base(parent, name)
        {
            // Initialization of parameter
            _init();
        }
    #region Properties
        /// <summary>
        /// The declared range 0..4294967295 is the full unsigned 32-bit range, which is why the
        /// property is long rather than int. The setter below does no range check of its own and
        /// hands the value to the Parameter object unchanged.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("This parameter is the EEPROM device base address.")]
        [global::System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Setting)]
        public long EepBaseAddress
        {
            // Reads and writes go through the Parameter object rather than a plain field, so the
            // value is kept wherever that object stores it.
            get { return _EepBaseAddress.GetValue();}
            set { _EepBaseAddress.SetValue(value);}
        }
        
        /// <summary>
        /// The DefaultValue attribute text "MEMIF_MODE_SLOW" matches the value that _init writes,
        /// so a new container already reports the declared default.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("This parameter is the default EEPROM device mode after initialization.")]
        [global::System.ComponentModel.DefaultValue("MEMIF_MODE_SLOW")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Setting)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumEepDefaultMode EepDefaultMode
        {
            // The getter returns whatever was last set, starting from MEMIF_MODE_SLOW.
            get { return _EepDefaultMode.GetValue();}
            set { _EepDefaultMode.SetValue(value);}
        }
        
        /// <summary>
        /// The rule in the description, which says to equal EepNormalReadBlockSize when there is no
        /// burst mode, is not enforced in this class. The two sizes are stored independently.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalReadBlockSize.")]
        [global::System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Setting)]
        public long EepFastReadBlockSize
        {
            // The stored value is returned unchanged.
            get { return _EepFastReadBlockSize.GetValue();}
            set { _EepFastReadBlockSize.SetValue(value);}
        }
        
        /// <summary>
        /// As with the read size, nothing here ties this value to EepNormalWriteBlockSize.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("Number of bytes written within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalWriteBlockSize.")]
        [global::System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Setting)]
        public long EepFastWriteBlockSize
        {
            // The stored value is returned unchanged.
            get { return _EepFastWriteBlockSize.GetValue();}
            set { _EepFastWriteBlockSize.SetValue(value);}
        }
        
        /// <summary>
        /// This float setting is in seconds and declares only a minimum of 0, with no MaxValue
        /// attribute. For example, 0.01 would mean a 10 ms main-function cycle.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("Call cycle time of the EEPROM driver's main function. Unit: [s]")]
        [global::System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_FLOAT_PARAM_DEF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Setting)]
        public double? EepJobCallCycle
        {
            // The getter can return null when the optional setting has no value.
            get { return _EepJobCallCycle.GetValue();}
            set { _EepJobCallCycle.SetValue(value);}
        }
        
        /// <summary>
        /// The ECUC_FUNCTION_NAME_DEF type marks the string as a function name, not as a reference
        /// to another container.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("This parameter is a reference to a callback function for positive job result (see EEP045).")]
        [global::System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_FUNCTION_NAME_DEF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Setting)]
        public string EepJobEndNotification
        {
            // The name is returned as stored. No check against an existing function is made here.
            get { return _EepJobEndNotification.GetValue();}
            set { _EepJobEndNotification.SetValue(value);}
        }
        
        /// <summary>
        /// This is the counterpart of EepJobEndNotification for failed jobs and is stored the same
        /// way, as an optional function name.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("This parameter is a reference to a callback function for negative job result (see EEP046).")]
        [global::System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_FUNCTION_NAME_DEF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Setting)]
        public string EepJobErrorNotification
        {
            get { return _EepJobErrorNotification.GetValue();}
            set { _EepJobErrorNotification.SetValue(value);}
        }
        
        /// <summary>
        /// The normal-mode read size shares the 0..4294967295 range and long type with the other
        /// block sizes.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("Number of bytes read within one job processing cycle in normal mode.")]
        [global::System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Setting)]
        public long EepNormalReadBlockSize
        {
            get { return _EepNormalReadBlockSize.GetValue();}
            set { _EepNormalReadBlockSize.SetValue(value);}
        }
        
        /// <summary>
        /// The normal-mode write size uses the same storage and range as the read size above.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("Number of bytes written within one job processing cycle in normal mode.")]
        [global::System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Setting)]
        public long EepNormalWriteBlockSize
        {
            get { return _EepNormalWriteBlockSize.GetValue();}
            set { _EepNormalWriteBlockSize.SetValue(value);}
        }
        
        /// <summary>
        /// The size uses the same range as the base address, so together they can describe a device
        /// anywhere in a 32-bit address space.
        /// </summary>
        [Category("EepInitConfiguration")]
        [Description("This parameter is the used size of EEPROM device in bytes.")]
        [global::System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Setting)]
        public long EepSize
        {
            // The stored size is returned unchanged, with no comparison against the block sizes.
            get { return _EepSize.GetValue();}
            set { _EepSize.SetValue(value);}
        }
        
        /// <summary>
        /// Containment marks this as a child container rather than a setting. Multiplicity 0..1
        /// allows the list to be empty or to hold one entry.
        /// </summary>
        [Category("EepDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [Browsable(false)]
        [UUID("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
        [ShortName("EepDemEventParameterRefs")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containment)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepDemEventParameterRefs> EepDemEventParameterRefs 
        {
            get
            {
                // The same collection instance is returned on every call, so callers change the
                // contents in place rather than replacing the property.
                return _EepDemEventParameterRefs ;
            }
        }
        
        /// <summary>
        /// For internal drivers this collection is expected to stay empty, matching the lower
        /// multiplicity of 0.
        /// </summary>
        [Category("EepExternalDriver")]
        [Description("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
        [Browsable(false)]
        [UUID("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
        [ShortName("EepExternalDriver")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containment)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepExternalDriver> EepExternalDriver 
        {
            get
            {
                // Like the DEM references, this returns the single collection created in _init.
                return _EepExternalDriver ;
            }
        }
        #endregion
        /// <summary>
        /// Each parameter is created with this container as owner and with a name string equal to
        /// its property name. That same string is the first field of the matching
        /// propertyInformation entry, so a renamed property needs all three kept in step.
        /// </summary>
        private void _init()
        {
        
            _EepBaseAddress = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepBaseAddress");
            _EepDefaultMode = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumEepDefaultMode>(this, "EepDefaultMode");
            // Setting the mode after creating its holder gives every new container the declared
            // default. The other settings are left at whatever the Parameter constructor provides.
            _EepDefaultMode.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumEepDefaultMode.MEMIF_MODE_SLOW);
            _EepFastReadBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepFastReadBlockSize");
            _EepFastWriteBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepFastWriteBlockSize");
            _EepJobCallCycle = new torneTec.CmnEcuConfigBaseServices.Parameter<double?>(this, "EepJobCallCycle");
            _EepJobEndNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EepJobEndNotification");
            _EepJobErrorNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EepJobErrorNotification");
            _EepNormalReadBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepNormalReadBlockSize");
            _EepNormalWriteBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepNormalWriteBlockSize");
            _EepSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepSize");
            // Both child collections take this container as owner, so entries added later sit
            // under it in the tree.
            _EepDemEventParameterRefs = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.EepDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepDemEventParameterRefs>(this, false);
            _EepExternalDriver = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.EepExternalDriver, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepExternalDriver>(this, false);


        }

        /// <summary>
        /// Every instance returns the same static array. The list describes the class, not any
        /// particular object's values.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
           return propertyInformation;
        }

        /// <summary>
        /// There are twelve entries, in the same order as the properties: ten Settings followed by
        /// two Containments. Each path equals the DefinitionRef attribute of the property it names,
        /// so adding a property requires a new entry here as well.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("EepBaseAddress", EnumPropertyType.Setting, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress", 
            }),
            new ContainerPropertyInformation("EepDefaultMode", EnumPropertyType.Setting, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode", 
            }),
            new ContainerPropertyInformation("EepFastReadBlockSize", EnumPropertyType.Setting, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize", 
            }),
            new ContainerPropertyInformation("EepFastWriteBlockSize", EnumPropertyType.Setting, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize", 
            }),
            new ContainerPropertyInformation("EepJobCallCycle", EnumPropertyType.Setting, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle", 
            }),
            new ContainerPropertyInformation("EepJobEndNotification", EnumPropertyType.Setting, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification", 
            }),
            new ContainerPropertyInformation("EepJobErrorNotification", EnumPropertyType.Setting, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification", 
            }),
            new ContainerPropertyInformation("EepNormalReadBlockSize", EnumPropertyType.Setting, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize", 
            }),
            new ContainerPropertyInformation("EepNormalWriteBlockSize", EnumPropertyType.Setting, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize", 
            }),
            new ContainerPropertyInformation("EepSize", EnumPropertyType.Setting, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepSize", 
            }),
            new ContainerPropertyInformation("EepDemEventParameterRefs", EnumPropertyType.Containment, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs", 
            }),
            new ContainerPropertyInformation("EepExternalDriver", EnumPropertyType.Containment, new[] {
                "/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver", 
            })
        };

        /// <summary>
        /// This explicit implementation is reachable only through an IModuleContainer reference and
        /// adds nothing beyond the base call.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// The result is whatever the base class decides about the proposed name. No
        /// container-specific rule is added here.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// The interface getter exposes the base class's definition reference unchanged.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Reads and writes of the description through the interface go straight to the base
        /// property, so both views always show the same text.
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    #pragma warning restore CS0108 // Element verbirgt geerbtes Element. fehlendes neues Schlüsselwort.
    #pragma warning restore CS0168 // Variable ist deklariert, wird aber niemals verwendet.
    #pragma warning restore CS0219 // Variable ist zugewiesen, der Wert wird aber niemals verwendet.
    #pragma warning restore CS0162 // Erkannter unerreichbarer Code
    #pragma warning restore CS0067 // Das Ereignis wird niemals verwendet.
    #pragma warning restore CS1998 // Asynchrone Methode ohne await-Operatoren.
    #pragma warning restore CS0162 // Unerreichbarer Code wurde erkannt
    }
}
