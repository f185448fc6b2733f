/*
 * FlsConfigSet holds the flash driver's configuration as one node in a tree of configuration
 * containers. Each scalar setting lives in a Parameter object that is bound to this container
 * under its short name, and the typed properties read and write through those objects. Two child
 * containers hold the optional external-driver settings and the required sector list. Both
 * constructors run _init, so every field is assigned before a constructor returns.
 * GetPropertyInformation returns a static table that lists each property's name, kind and
 * definition path. The explicit IModuleContainer members forward name, definition reference and
 * description handling to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// Container for runtime configuration parameters of the flash driver.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsConfigSet")]
    [Description("Container for runtime configuration parameters of the flash driver.")]
    [UUIDAttribute("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
    [ShortNameAttribute("FlsConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.SingleContainer)]
    public class FlsConfigSet : ContainerBase, IFlsConfigSet, IModuleContainer
    {
        /// <summary>
        /// Backing parameter for FlsAcErase, created in _init and bound to this container as
        /// "FlsAcErase". The property declares a range of 0 to 4294967295. A long can hold that
        /// maximum, but an int, whose maximum is 2147483647, could not.
        /// </summary>
        private Parameter<long> _FlsAcErase;

        /// <summary>
        /// Backing parameter for FlsAcWrite, with the same 0 to 4294967295 range as FlsAcErase,
        /// which is why it is also a long.
        /// </summary>
        private Parameter<long> _FlsAcWrite;

        /// <summary>
        /// Backing parameter for the main-function cycle time in seconds. The property declares a
        /// minimum of 0 and no maximum.
        /// </summary>
        private Parameter<double> _FlsCallCycle;

        /// <summary>
        /// Backing parameter for the device mode after initialization. It is the only parameter
        /// that _init gives a value right after creating it.
        /// </summary>
        private Parameter<EnumFlsDefaultMode> _FlsDefaultMode;

        /// <summary>
        /// Backing parameter for the job-end notification routine name. Its declared lower
        /// multiplicity is 0, so the setting is optional.
        /// </summary>
        private Parameter<string> _FlsJobEndNotification;

        /// <summary>
        /// Backing parameter for the job-error notification routine name. Like the job-end
        /// parameter, it is optional, with a multiplicity of 0 to 1.
        /// </summary>
        private Parameter<string> _FlsJobErrorNotification;

        /// <summary>
        /// Backing parameters for the four per-cycle byte limits follow: read and write, each in
        /// fast and normal mode. Each is declared with a range of 0 to 4294967295.
        /// </summary>
        private Parameter<long> _FlsMaxReadFastMode;

        private Parameter<long> _FlsMaxReadNormalMode;

        private Parameter<long> _FlsMaxWriteFastMode;

        private Parameter<long> _FlsMaxWriteNormalMode;

        /// <summary>
        /// Backing parameter for the erase and write protection settings, stored as a long with a
        /// range of 0 to 4294967295.
        /// </summary>
        private Parameter<long> _FlsProtection;

        /// <summary>
        /// Child collection for the external-driver container, exposed to callers only through
        /// IContainers&lt;IFlsExternalDriver&gt;. Its declared multiplicity is 0 to 1.
        /// </summary>
        private Containers<FlsExternalDriver, IFlsExternalDriver> _FlsExternalDriver;

        /// <summary>
        /// Single child container for the sector list, declared with a multiplicity of exactly 1.
        /// Its Item is what the FlsSectorList property returns.
        /// </summary>
        private Container<FlsSectorList> _FlsSectorList;

        /// <summary>
        ///Constructor.
        /// </summary>
        public FlsConfigSet()
        {
            // Used when there is no parent or name. _init still creates every parameter and child
            // container, so the properties are usable.
            this._init();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The reference to the parent.</param>
        /// <param name="name">The short name that is used for this container.</param>
        public FlsConfigSet(IContainerHome parent, string name) : 
                base(parent, name)
        {
            // The base constructor attaches the parent and name first. _init then runs and creates
            // the parameters, each of which is given this container as its owner.
            this._init();
        }

        /// <summary>
        /// Address offset in RAM to which the erase flash access code shall be loaded.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Address offset in RAM to which the erase flash access code shall be loaded.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public long FlsAcErase
        {
            // Every scalar property below follows the same pattern: the getter calls GetValue and
            // the setter calls SetValue on the matching backing parameter, so each value is stored
            // inside that parameter and not in a plain field.
            get
            {
                // Reads the stored erase offset from the parameter created in _init.
                return _FlsAcErase.GetValue();
            }
            set
            {
                // Range checking against the declared 0 to 4294967295 is not done here; the value
                // is passed straight to SetValue.
                _FlsAcErase.SetValue(value);
            }
        }

        /// <summary>
        /// Address offset in RAM to which the write flash access code shall be loaded.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Address offset in RAM to which the write flash access code shall be loaded.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public long FlsAcWrite
        {
            get
            {
                return _FlsAcWrite.GetValue();
            }
            set
            {
                // Passes the value to SetValue as is, just like the FlsAcErase setter.
                _FlsAcWrite.SetValue(value);
            }
        }

        /// <summary>
        /// Cycle time of calls of the flash driver's main function (in seconds).
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Cycle time of calls of the flash driver's main function (in seconds).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucFloatParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public double FlsCallCycle
        {
            get
            {
                // The value is in seconds, so 0.01 stands for a 10 ms call cycle.
                return _FlsCallCycle.GetValue();
            }
            set
            {
                // Only the MinValue attribute of 0 describes the allowed range; this setter passes
                // the value straight through.
                _FlsCallCycle.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter is the default FLS device mode after initialization.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("This parameter is the default FLS device mode after initialization.")]
        [DefaultValue("MEMIF_MODE_SLOW")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public EnumFlsDefaultMode FlsDefaultMode
        {
            get
            {
                // Right after construction this returns MEMIFMODESLOW, because _init sets it. That
                // matches the DefaultValue attribute text "MEMIF_MODE_SLOW".
                return _FlsDefaultMode.GetValue();
            }
            set
            {
                // Overwrites the MEMIFMODESLOW value that _init set.
                _FlsDefaultMode.SetValue(value);
            }
        }

        /// <summary>
        /// Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucFunctionNameDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public string FlsJobEndNotification
        {
            get
            {
                // Returns whatever the parameter holds. _init does not preset this parameter,
                // unlike FlsDefaultMode.
                return _FlsJobEndNotification.GetValue();
            }
            set
            {
                _FlsJobEndNotification.SetValue(value);
            }
        }

        /// <summary>
        /// Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucFunctionNameDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public string FlsJobErrorNotification
        {
            get
            {
                // Returns the stored routine name for error notifications. _init leaves it unset,
                // as it does the job-end name.
                return _FlsJobErrorNotification.GetValue();
            }
            set
            {
                _FlsJobErrorNotification.SetValue(value);
            }
        }

        /// <summary>
        /// The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in fast mode.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in fast mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public long FlsMaxReadFastMode
        {
            get
            {
                // Byte limit per cycle for reads and compares in fast mode; compare with
                // FlsMaxReadNormalMode for normal mode.
                return _FlsMaxReadFastMode.GetValue();
            }
            set
            {
                _FlsMaxReadFastMode.SetValue(value);
            }
        }

        /// <summary>
        /// The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in normal mode.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in normal mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public long FlsMaxReadNormalMode
        {
            get
            {
                // Byte limit per cycle for reads and compares in normal mode.
                return _FlsMaxReadNormalMode.GetValue();
            }
            set
            {
                _FlsMaxReadNormalMode.SetValue(value);
            }
        }

        /// <summary>
        /// The maximum number of bytes to write in one cycle of the flash driver's job processing function in fast mode.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to write in one cycle of the flash driver's job processing function in fast mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public long FlsMaxWriteFastMode
        {
            get
            {
                // Byte limit per cycle for writes in fast mode.
                return _FlsMaxWriteFastMode.GetValue();
            }
            set
            {
                _FlsMaxWriteFastMode.SetValue(value);
            }
        }

        /// <summary>
        /// The maximum number of bytes to write in one cycle of the flash driver's job processing function in normal mode.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to write in one cycle of the flash driver's job processing function in normal mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public long FlsMaxWriteNormalMode
        {
            get
            {
                // Byte limit per cycle for writes in normal mode.
                return _FlsMaxWriteNormalMode.GetValue();
            }
            set
            {
                _FlsMaxWriteNormalMode.SetValue(value);
            }
        }

        /// <summary>
        /// Erase/write protection settings. Only relevant if supported by hardware.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Erase/write protection settings. Only relevant if supported by hardware.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsProtection")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public long FlsProtection
        {
            get
            {
                // The description says this setting only matters if the hardware supports it. The
                // getter returns the stored value in either case.
                return _FlsProtection.GetValue();
            }
            set
            {
                _FlsProtection.SetValue(value);
            }
        }

        /// <summary>
        /// This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
        /// </summary>
        [Category("FlsExternalDriver")]
        [Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
        [UUIDAttribute("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
        [ShortNameAttribute("FlsExternalDriver")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
        [PropertyTypeAttribute(EnumPropertyType.Internal)]
        [Browsable(false)]
        public IContainers<IFlsExternalDriver> FlsExternalDriver
        {
            get
            {
                // Returns the same collection object that _init created. No copy is made, so
                // callers work on this container's own child collection.
                return this._FlsExternalDriver;
            }
        }

        /// <summary>
        /// List of flashable sectors and pages.
        /// </summary>
        [Category("FlsSectorList")]
        [Description("List of flashable sectors and pages.")]
        [UUIDAttribute("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
        [ShortNameAttribute("FlsSectorList")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
        [PropertyTypeAttribute(EnumPropertyType.Internal)]
        [Browsable(false)]
        public IFlsSectorList FlsSectorList
        {
            get
            {
                // Returns the Item of the single-child wrapper rather than the wrapper itself, so
                // callers see only IFlsSectorList.
                return this._FlsSectorList.Item;
            }
        }

        /// <summary>
        /// Called once by each constructor, after any base constructor has run. It creates one
        /// Parameter per scalar property, passing this and the short name, and then creates the two
        /// child container holders. When adding a parameter, create it here as well, or its
        /// property will dereference a null field.
        /// </summary>
        private void _init()
        {
            this._FlsAcErase = new Parameter<long>(this, "FlsAcErase");
            this._FlsAcWrite = new Parameter<long>(this, "FlsAcWrite");
            this._FlsCallCycle = new Parameter<double>(this, "FlsCallCycle");
            this._FlsDefaultMode = new Parameter<EnumFlsDefaultMode>(this, "FlsDefaultMode");
            // Sets the starting mode to slow mode. Every other parameter is left as its
            // constructor made it.
            this._FlsDefaultMode.SetValue(EnumFlsDefaultMode.MEMIFMODESLOW);
            this._FlsJobEndNotification = new Parameter<string>(this, "FlsJobEndNotification");
            this._FlsJobErrorNotification = new Parameter<string>(this, "FlsJobErrorNotification");
            this._FlsMaxReadFastMode = new Parameter<long>(this, "FlsMaxReadFastMode");
            this._FlsMaxReadNormalMode = new Parameter<long>(this, "FlsMaxReadNormalMode");
            this._FlsMaxWriteFastMode = new Parameter<long>(this, "FlsMaxWriteFastMode");
            this._FlsMaxWriteNormalMode = new Parameter<long>(this, "FlsMaxWriteNormalMode");
            this._FlsProtection = new Parameter<long>(this, "FlsProtection");
            // The external-driver collection is created empty here. Whatever it ends up holding is
            // managed through the FlsExternalDriver property.
            this._FlsExternalDriver = new Containers<FlsExternalDriver, IFlsExternalDriver>(this, false);
            // The sector-list holder is created with this container as its parent.
            this._FlsSectorList = new Container<FlsSectorList>(this);
        }

        /// <summary>
        /// Gets all property information.
        /// </summary>
        /// <returns>An enumerable of <see cref="ContainerPropertyInformation"/>.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Every instance returns the same static array, so the information does not depend on
            // an instance's values.
            return FlsConfigSet.propertyInformation;
        }

        /// <summary>
        /// Thirteen entries in the same order as the fields. The eleven scalar parameters are
        /// marked Standard and the two child containers Internal, matching each property's
        /// PropertyTypeAttribute. Each entry carries one definition path equal to that property's
        /// DefinitionRefAttribute. A new property needs a matching entry here, or it will be
        /// missing from GetPropertyInformation.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("FlsAcErase", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase"}),
                new ContainerPropertyInformation("FlsAcWrite", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite"}),
                new ContainerPropertyInformation("FlsCallCycle", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle"}),
                new ContainerPropertyInformation("FlsDefaultMode", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode"}),
                new ContainerPropertyInformation("FlsJobEndNotification", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification"}),
                new ContainerPropertyInformation("FlsJobErrorNotification", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification"}),
                new ContainerPropertyInformation("FlsMaxReadFastMode", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode"}),
                new ContainerPropertyInformation("FlsMaxReadNormalMode", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode"}),
                new ContainerPropertyInformation("FlsMaxWriteFastMode", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode"}),
                new ContainerPropertyInformation("FlsMaxWriteNormalMode", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode"}),
                new ContainerPropertyInformation("FlsProtection", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsProtection"}),
                new ContainerPropertyInformation("FlsExternalDriver", EnumPropertyType.Internal, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver"}),
                new ContainerPropertyInformation("FlsSectorList", EnumPropertyType.Internal, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList"})};

        /// <summary>
        /// Sets the Name.
        /// </summary>
        /// <param name="name">The new name that should be set.</param>
        void IModuleContainer.SetName(string name)
        {
            // Explicit implementation, so SetName is reachable through IModuleContainer; the work
            // is done by ContainerBase.SetName.
            base.SetName(name);
        }

        /// <summary>
        /// Checks the Name.
        /// </summary>
        /// <param name="name">The new name that should be checked.</param>
        /// <returns>True, if it is allowed to change the name.</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            // The result comes entirely from ContainerBase.CheckSetName. Per its documentation, it
            // says whether the name may be changed.
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Gets the DefinitionReference.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                // Returns the definition reference kept by ContainerBase, not the class-level
                // DefinitionRefAttribute string.
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                // Reads the description kept by ContainerBase. This can differ from the fixed
                // Description attribute on the class.
                return base.Description;
            }
            set
            {
                // Stores the new description in ContainerBase; nothing else in this class keeps a
                // copy.
                base.Description = value;
            }
        }
    }
}
