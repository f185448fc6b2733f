/*
 * Defines the configuration container for the EEPROM driver's initialization settings: ten typed
 * parameters and two child-container collections. Each public property only forwards to a private
 * Parameter or Containers object, and all of those objects are created in _init. Every constructor
 * therefore has to run _init before any property is read or written. A static table gives each
 * property's name, kind and definition path through GetPropertyInformation. A few explicit
 * interface members pass IModuleContainer calls on to the base container.
 */
#pragma warning disable CS1591 // no xml file
#pragma warning disable CS1572 // no xml file
#pragma warning disable CS1573 // no xml file
#pragma warning disable CS1584
#pragma warning disable CS1587 // no xml file
#pragma warning disable CS1591 // no xml file
#pragma warning disable CS1592 // no xml file
#pragma warning disable CS1658 // no xml file

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    
    
    /// <summary>
    /// Container for runtime configuration parameters of the EEPROM driver.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    [UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
    [ShortNameAttribute("EepInitConfiguration")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
    [CategoryAttribute("EepInitConfiguration")]
    [DescriptionAttribute("Container for runtime configuration parameters of the EEPROM driver.")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [BrowsableAttribute(false)]
    public class EepInitConfiguration : ContainerBase, IEepInitConfiguration {
        /// <summary>
        /// Every backing field stays null until _init runs. The properties dereference these fields
        /// without a null check, so using a property before _init would throw
        /// NullReferenceException.
        /// </summary>
        private Parameter<long> _EepBaseAddress;
        private Parameter<EnumEepDefaultMode> _EepDefaultMode;
        /// <summary>
        /// Fast-mode read size. The summary asks that it equal _EepNormalReadBlockSize when the
        /// hardware has no burst mode, but nothing in this class enforces that.
        /// </summary>
        private Parameter<long> _EepFastReadBlockSize;
        private Parameter<long> _EepFastWriteBlockSize;
        /// <summary>
        /// This field is nullable, so an unset optional value (lower multiplicity 0) can be told
        /// apart from 0.0. The other optional parameters are strings, which can already hold null.
        /// </summary>
        private Parameter<double?> _EepJobCallCycle;
        /// <summary>
        /// Holds the callback's name as text. The property passes the text on without checking that
        /// such a function exists.
        /// </summary>
        private Parameter<string> _EepJobEndNotification;
        private Parameter<string> _EepJobErrorNotification;
        private Parameter<long> _EepNormalReadBlockSize;
        private Parameter<long> _EepNormalWriteBlockSize;
        private Parameter<long> _EepSize;
        /// <summary>
        /// Child-container collections. The first type argument is the concrete class stored, and
        /// the second is the interface type that the public getters expose.
        /// </summary>
        private Containers<EepDemEventParameterRefs, IEepDemEventParameterRefs> _EepDemEventParameterRefs;
        private Containers<EepExternalDriver, IEepExternalDriver> _EepExternalDriver;
        
        /// <summary>
        /// Creates a new ECU-C container instance of type EepInitConfiguration.
        /// </summary>
        public EepInitConfiguration() {
          // Used when a container is created without a parent. _init must still run here, or every
          // property access would hit a null field.
          _init();
        }
        
        /// <summary>
        /// Creates the EepInitConfiguration container with the specified name in the specified parent container.
        /// </summary>
        public EepInitConfiguration(IContainerHome parent, string name) : 
                base(parent, name) {
          // base(parent, name) runs before this body, so the base container is fully constructed
          // before _init hands this to each new parameter object as its owner.
          _init();
        }

        #region Parameters

        /// <summary>
        /// This parameter is the EEPROM device base address.
        /// </summary>
        [CategoryAttribute("EepInitConfiguration")]
        [DescriptionAttribute("This parameter is the EEPROM device base address.")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [DefaultValue("")]
        public long EepBaseAddress {
            get {
                // Returns whatever the parameter object holds. No default is applied in this
                // getter, because _init seeds only EepDefaultMode.
                return this._EepBaseAddress.GetValue();
            }
            set {
                // The value goes to SetValue unchanged. The MinValue/MaxValue attributes above (0
                // to 4294967295, the unsigned 32-bit range, which fits in long) are metadata, and
                // this setter does not check them.
                this._EepBaseAddress.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter is the default EEPROM device mode after initialization.
        /// </summary>
        [CategoryAttribute("EepInitConfiguration")]
        [DescriptionAttribute("This parameter is the default EEPROM device mode after initialization.")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.Enumerated)]
        [SymbolicNameValueAttribute(false)]
        [DefaultValue("MEMIF_MODE_SLOW")]
        public EnumEepDefaultMode EepDefaultMode {
            get {
                // On a new instance this reads MEMIF_MODE_SLOW, because _init sets that value,
                // matching the DefaultValue attribute.
                return this._EepDefaultMode.GetValue();
            }
            set {
                // Any enum value, even one cast from an undefined integer, is passed straight to
                // SetValue. This setter does no Enum.IsDefined check.
                this._EepDefaultMode.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalReadBlockSize.
        /// </summary>
        [CategoryAttribute("EepInitConfiguration")]
        [DescriptionAttribute("Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalReadBlockSize.")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [DefaultValue("")]
        public long EepFastReadBlockSize {
            get {
                // Like the other block sizes, this is a per-cycle byte count. With a value of 0, a
                // read in fast mode would move no bytes per cycle, and only the 0 lower bound in
                // the attributes describes that limit.
                return this._EepFastReadBlockSize.GetValue();
            }
            set {
                // Setting this to a different value than EepNormalReadBlockSize is accepted here
                // even for hardware without burst mode.
                this._EepFastReadBlockSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of bytes written within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalWriteBlockSize.
        /// </summary>
        [CategoryAttribute("EepInitConfiguration")]
        [DescriptionAttribute("Number of bytes written within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalWriteBlockSize.")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [DefaultValue("")]
        public long EepFastWriteBlockSize {
            get {
                // Fast-mode write count, read directly from the backing parameter.
                return this._EepFastWriteBlockSize.GetValue();
            }
            set {
                // There is no cross-check against EepNormalWriteBlockSize, the value the summary
                // names for hardware without burst mode.
                this._EepFastWriteBlockSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Call cycle time of the EEPROM driver's main function. Unit: [s]
        /// </summary>
        [CategoryAttribute("EepInitConfiguration")]
        [DescriptionAttribute("Call cycle time of the EEPROM driver\'s main function. Unit: [s]")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [DefaultValue("")]
        public double? EepJobCallCycle {
            get {
                // Can return null when the parameter holds no value, so callers must handle the
                // nullable result before using it as seconds.
                return this._EepJobCallCycle.GetValue();
            }
            set {
                // Assigning null is allowed by the type and stands for an unset optional value. A
                // negative number passes this setter even though MinValue is 0.
                this._EepJobCallCycle.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter is a reference to a callback function for positive job result (see EEP045).
        /// </summary>
        [CategoryAttribute("EepInitConfiguration")]
        [DescriptionAttribute("This parameter is a reference to a callback function for positive job result (see EEP045).")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [SymbolicNameValueAttribute(false)]
        [DefaultValue("")]
        public string EepJobEndNotification {
            get {
                // Returns the stored callback name, which may be null or empty, because the
                // parameter is optional and _init gives it no value.
                return this._EepJobEndNotification.GetValue();
            }
            set {
                // Passes any string through, including null, to the parameter object.
                this._EepJobEndNotification.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter is a reference to a callback function for negative job result (see EEP046).
        /// </summary>
        [CategoryAttribute("EepInitConfiguration")]
        [DescriptionAttribute("This parameter is a reference to a callback function for negative job result (see EEP046).")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [SymbolicNameValueAttribute(false)]
        [DefaultValue("")]
        public string EepJobErrorNotification {
            get {
                // Same pattern as EepJobEndNotification, but for the negative-result callback. The
                // two names are stored independently and may be equal.
                return this._EepJobErrorNotification.GetValue();
            }
            set {
                // No check links this name to EepJobEndNotification.
                this._EepJobErrorNotification.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of bytes read within one job processing cycle in normal mode.
        /// </summary>
        [CategoryAttribute("EepInitConfiguration")]
        [DescriptionAttribute("Number of bytes read within one job processing cycle in normal mode.")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [DefaultValue("")]
        public long EepNormalReadBlockSize {
            get {
                // Normal-mode read count per job processing cycle. The fast-mode counterpart is
                // EepFastReadBlockSize.
                return this._EepNormalReadBlockSize.GetValue();
            }
            set {
                // Values above 4294967295 fit in long, so the type does not reject them; only the
                // MaxValue attribute documents the limit.
                this._EepNormalReadBlockSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of bytes written within one job processing cycle in normal mode.
        /// </summary>
        [CategoryAttribute("EepInitConfiguration")]
        [DescriptionAttribute("Number of bytes written within one job processing cycle in normal mode.")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [DefaultValue("")]
        public long EepNormalWriteBlockSize {
            get {
                // Normal-mode write count per cycle, paired with EepFastWriteBlockSize.
                return this._EepNormalWriteBlockSize.GetValue();
            }
            set {
                // Forwarded unchanged to SetValue.
                this._EepNormalWriteBlockSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter is the used size of EEPROM device in bytes.
        /// </summary>
        [CategoryAttribute("EepInitConfiguration")]
        [DescriptionAttribute("This parameter is the used size of EEPROM device in bytes.")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepSize")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [DefaultValue("")]
        public long EepSize {
            get {
                // Used size of the device in bytes. Nothing here relates it to EepBaseAddress or
                // to the block sizes.
                return this._EepSize.GetValue();
            }
            set {
                // As with the other integers, the 0..4294967295 range is not enforced by this
                // setter.
                this._EepSize.SetValue(value);
            }
        }

        #endregion
        #region Containers

        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be
        /// invoked using the API Dem_SetEventStatus in case the corresponding error occurs.
        /// The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value.
        /// The standardized errors are provided in this container and can be extended by vendor-specific
        /// error references.
        /// </summary>
        [DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the" +
            " API Dem_SetEventStatus in case the corresponding error occurs. The EventId is t" +
            "aken from the referenced DemEventParameter\'s DemEventId symbolic value. The stan" +
            "dardized errors are provided in this container and can be extended by vendor-spe" +
            "cific error references.")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
        [UUIDAttribute("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
        [ShortNameAttribute("EepDemEventParameterRefs")]
        [CategoryAttribute("EepDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [BrowsableAttribute(false)]
        [PropertyTypeAttribute(EnumPropertyType.ContainerReference)]
        public IContainers<IEepDemEventParameterRefs> EepDemEventParameterRefs {
            get {
                // Returns the collection object itself, typed as its interface. There is no
                // setter, and the field is assigned only in _init, so the collection stays the
                // same for the container's life.
                return this._EepDemEventParameterRefs;
            }
        }
        
        /// <summary>
        /// This container is present for external EEPROM drivers only. Internal EEPROM drivers do
        /// not use the parameter listed in this container, hence its multiplicity is 0 for internal
        /// drivers.
        /// </summary>
        [DescriptionAttribute("This container is present for external EEPROM drivers only. Internal EEPROM drivers" +
            " do not use the parameter listed in this container, hence its multiplicity is 0" +
            " for internal drivers.")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
        [UUIDAttribute("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
        [ShortNameAttribute("EepExternalDriver")]
        [CategoryAttribute("EepExternalDriver")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [BrowsableAttribute(false)]
        [PropertyTypeAttribute(EnumPropertyType.ContainerReference)]
        public IContainers<IEepExternalDriver> EepExternalDriver {
            get {
                // The multiplicity attributes say 0..1, but the value is a collection. Nothing in
                // this getter limits how many elements it holds.
                return this._EepExternalDriver;
            }
        }

        #endregion

        /// <summary>
        /// Creates each backing object with this as its owner and a name string. Each name equals
        /// the property name and the matching propertyInformation entry, so renaming a property
        /// means changing all three places.
        /// </summary>
        private void _init() {
            this._EepBaseAddress = new Parameter<long>(this, "EepBaseAddress");
            this._EepDefaultMode = new Parameter<EnumEepDefaultMode>(this, "EepDefaultMode");
            // Only EepDefaultMode gets an initial value, set right after its object is created, so
            // a new container reads MEMIF_MODE_SLOW instead of the enum's zero value.
            this._EepDefaultMode.SetValue(EnumEepDefaultMode.MEMIF_MODE_SLOW);
            this._EepFastReadBlockSize = new Parameter<long>(this, "EepFastReadBlockSize");
            this._EepFastWriteBlockSize = new Parameter<long>(this, "EepFastWriteBlockSize");
            // Created without a value, so EepJobCallCycle starts as whatever the parameter object
            // reports when empty.
            this._EepJobCallCycle = new Parameter<double?>(this, "EepJobCallCycle");
            this._EepJobEndNotification = new Parameter<string>(this, "EepJobEndNotification");
            this._EepJobErrorNotification = new Parameter<string>(this, "EepJobErrorNotification");
            this._EepNormalReadBlockSize = new Parameter<long>(this, "EepNormalReadBlockSize");
            this._EepNormalWriteBlockSize = new Parameter<long>(this, "EepNormalWriteBlockSize");
            this._EepSize = new Parameter<long>(this, "EepSize");
            // Both child collections are built with false as the second argument and start empty
            // here.
            this._EepDemEventParameterRefs = new Containers<EepDemEventParameterRefs, IEepDemEventParameterRefs>(this, false);
            this._EepExternalDriver = new Containers<EepExternalDriver, IEepExternalDriver>(this, false);
        }
        
        /// <summary>
        /// Returns the shared static array, not a copy. Every instance yields the same 12 entries,
        /// and a caller that casts the result back to an array and writes to it changes the result
        /// for all instances.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
          return propertyInformation;
        }
        /// <summary>
        /// Entries follow declaration order: ten parameters marked EnumPropertyType.Reference, then
        /// two child containers marked ContainerReference. Each path repeats the property's
        /// DefinitionRefAttribute, so a property added or renamed must be updated here, in _init
        /// and in the attributes together.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EepBaseAddress", EnumPropertyType.Reference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress"}),
                new ContainerPropertyInformation("EepDefaultMode", EnumPropertyType.Reference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode"}),
                new ContainerPropertyInformation("EepFastReadBlockSize", EnumPropertyType.Reference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize"}),
                new ContainerPropertyInformation("EepFastWriteBlockSize", EnumPropertyType.Reference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize"}),
                new ContainerPropertyInformation("EepJobCallCycle", EnumPropertyType.Reference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle"}),
                new ContainerPropertyInformation("EepJobEndNotification", EnumPropertyType.Reference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification"}),
                new ContainerPropertyInformation("EepJobErrorNotification", EnumPropertyType.Reference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification"}),
                new ContainerPropertyInformation("EepNormalReadBlockSize", EnumPropertyType.Reference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize"}),
                new ContainerPropertyInformation("EepNormalWriteBlockSize", EnumPropertyType.Reference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize"}),
                new ContainerPropertyInformation("EepSize", EnumPropertyType.Reference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepSize"}),
                new ContainerPropertyInformation("EepDemEventParameterRefs", EnumPropertyType.ContainerReference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs"}),
                new ContainerPropertyInformation("EepExternalDriver", EnumPropertyType.ContainerReference,
                new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver"})};
        #region Explicit interface implementations
        /// <summary>
        /// This and the members below can only be reached through an IModuleContainer reference.
        /// Each uses base., which calls ContainerBase's member directly even if this class later
        /// gets an override with the same name.
        /// </summary>
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        /// <summary>
        /// Returns the base class's answer unchanged, with no added rules for this container type.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Read-only through the interface; the value comes from the base container, not from the
        /// DefinitionRefAttribute on this class.
        /// </summary>
        string IModuleContainer.DefinitionReference {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Both accessors go to the base Description, so a value written through the interface is
        /// the one read back through it.
        /// </summary>
        string IModuleContainer.Description {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
