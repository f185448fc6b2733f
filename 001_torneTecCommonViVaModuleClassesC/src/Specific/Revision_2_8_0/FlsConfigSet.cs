using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    ///Container for runtime configuration parameters of the flash driver
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsConfigSet")]
    [Description("Container for runtime configuration parameters of the flash driver.")]
    [UUID("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
    [ShortName("FlsConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleConfiguration)]
    public class FlsConfigSet: ContainerBase, IFlsConfigSet
    {
        #region Constructors

        public FlsConfigSet()
            : base()
        {
            _init();
        }

        public FlsConfigSet(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion Constructors

        private Parameter<System.Int64> _FlsAcErase;

        /// <summary>
        /// Address offset in RAM to which the erase flash access code shall be loaded
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Address offset in RAM to which the erase flash access code shall be loaded.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Default)]
        public System.Int64 FlsAcErase
        {
            get
            {
                return this._FlsAcErase.GetValue();
            }
            set
            {
                this._FlsAcErase.SetValue(value);
            }
        }

        private Parameter<System.Int64> _FlsAcWrite;

        /// <summary>
        /// Address offset in RAM to which the write flash access code shall be loaded
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Address offset in RAM to which the write flash access code shall be loaded.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Default)]
        public System.Int64 FlsAcWrite
        {
            get
            {
                return this._FlsAcWrite.GetValue();
            }
            set
            {
                this._FlsAcWrite.SetValue(value);
            }
        }

        private Parameter<System.Double> _FlsCallCycle;

        /// <summary>
        /// Cycle time of calls of the flash driver&apos;s main function (in seconds)
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Cycle time of calls of the flash driver's main function (in seconds).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Default)]
        public System.Double FlsCallCycle
        {
            get
            {
                return this._FlsCallCycle.GetValue();
            }
            set
            {
                this._FlsCallCycle.SetValue(value);
            }
        }

        private Parameter<EnumFlsDefaultMode> _FlsDefaultMode;

        /// <summary>
        /// This parameter is the default FLS device mode after initialization.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("This parameter is the default FLS device mode after initialization.")]
        [DefaultValue("MEMIF_MODE_SLOW")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Default)]
        public EnumFlsDefaultMode FlsDefaultMode
        {
            get
            {
                return this._FlsDefaultMode.GetValue();
            }
            set
            {
                this._FlsDefaultMode.SetValue(value);
            }
        }

        private Parameter<System.String> _FlsJobEndNotification;

        /// <summary>
        /// Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Function)]
        [PropertyType(EnumPropertyType.Default)]
        public System.String FlsJobEndNotification
        {
            get
            {
                return this._FlsJobEndNotification.GetValue();
            }
            set
            {
                this._FlsJobEndNotification.SetValue(value);
            }
        }

        private Parameter<System.String> _FlsJobErrorNotification;

        /// <summary>
        /// Mapped to the job error notification routine provided by some upper layer module, typically the Fee module
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Function)]
        [PropertyType(EnumPropertyType.Default)]
        public System.String FlsJobErrorNotification
        {
            get
            {
                return this._FlsJobErrorNotification.GetValue();
            }
            set
            {
                this._FlsJobErrorNotification.SetValue(value);
            }
        }

        private Parameter<System.Int64> _FlsMaxReadFastMode;

        /// <summary>
        /// The maximum number of bytes to read or compare in one cycle of the flash driver&apos;s job processing function in fast mode
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in fast mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Default)]
        public System.Int64 FlsMaxReadFastMode
        {
            get
            {
                return this._FlsMaxReadFastMode.GetValue();
            }
            set
            {
                this._FlsMaxReadFastMode.SetValue(value);
            }
        }

        private Parameter<System.Int64> _FlsMaxReadNormalMode;

        /// <summary>
        /// The maximum number of bytes to read or compare in one cycle of the flash driver&apos;s job processing function in normal mode
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in normal mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Default)]
        public System.Int64 FlsMaxReadNormalMode
        {
            get
            {
                return this._FlsMaxReadNormalMode.GetValue();
            }
            set
            {
                this._FlsMaxReadNormalMode.SetValue(value);
            }
        }

        private Parameter<System.Int64> _FlsMaxWriteFastMode;

        /// <summary>
        /// The maximum number of bytes to write in one cycle of the flash driver&apos;s job processing function in fast mode
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to write in one cycle of the flash driver's job processing function in fast mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Default)]
        public System.Int64 FlsMaxWriteFastMode
        {
            get
            {
                return this._FlsMaxWriteFastMode.GetValue();
            }
            set
            {
                this._FlsMaxWriteFastMode.SetValue(value);
            }
        }

        private Parameter<System.Int64> _FlsMaxWriteNormalMode;

        /// <summary>
        /// The maximum number of bytes to write in one cycle of the flash driver&apos;s job processing function in normal mode
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to write in one cycle of the flash driver's job processing function in normal mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Default)]
        public System.Int64 FlsMaxWriteNormalMode
        {
            get
            {
                return this._FlsMaxWriteNormalMode.GetValue();
            }
            set
            {
                this._FlsMaxWriteNormalMode.SetValue(value);
            }
        }

        private Parameter<System.Int64> _FlsProtection;

        /// <summary>
        /// Erase/write protection settings
        /// Only relevant if supported by hardware
        /// </summary>
        [Category("FlsConfigSet")]
        [Description("Erase/write protection settings. Only relevant if supported by hardware.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsProtection")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Default)]
        public System.Int64 FlsProtection
        {
            get
            {
                return this._FlsProtection.GetValue();
            }
            set
            {
                this._FlsProtection.SetValue(value);
            }
        }

        private Containers<FlsExternalDriver, IFlsExternalDriver> _FlsExternalDriver;

        /// <summary>
        /// This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers. 
        ///  
        /// </summary>
        [Category("FlsExternalDriver")]
        [Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
        [UUID("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
        [ShortName("FlsExternalDriver")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
        [PropertyType(EnumPropertyType.ContainerDefinitionAccessor)]
        [Browsable(false)]
        public IContainers<IFlsExternalDriver> FlsExternalDriver
        {
            get
            {
                return this._FlsExternalDriver;
            }
        }

        private Container<FlsSectorList> _FlsSectorList;

        /// <summary>
        /// List of flashable sectors and pages
        /// </summary>
        [Category("FlsSectorList")]
        [Description("List of flashable sectors and pages.")]
        [UUID("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
        [ShortName("FlsSectorList")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
        [PropertyType(EnumPropertyType.ContainerDefinitionAccessor)]
        [Browsable(false)]
        public IFlsSectorList FlsSectorList
        {
            get
            {
                return this._FlsSectorList.Item;
            }
        }

        private void _init()
        {
            this._FlsAcErase = new Parameter<System.Int64>(this, "FlsAcErase");
            this._FlsAcWrite = new Parameter<System.Int64>(this, "FlsAcWrite");
            this._FlsCallCycle = new Parameter<System.Double>(this, "FlsCallCycle");
            this._FlsDefaultMode = new Parameter<EnumFlsDefaultMode>(this, "FlsDefaultMode");
            this._FlsDefaultMode.SetValue(EnumFlsDefaultMode.MEMIF_MODE_SLOW);
            this._FlsJobEndNotification = new Parameter<System.String>(this, "FlsJobEndNotification");
            this._FlsJobErrorNotification = new Parameter<System.String>(this, "FlsJobErrorNotification");
            this._FlsMaxReadFastMode = new Parameter<System.Int64>(this, "FlsMaxReadFastMode");
            this._FlsMaxReadNormalMode = new Parameter<System.Int64>(this, "FlsMaxReadNormalMode");
            this._FlsMaxWriteFastMode = new Parameter<System.Int64>(this, "FlsMaxWriteFastMode");
            this._FlsMaxWriteNormalMode = new Parameter<System.Int64>(this, "FlsMaxWriteNormalMode");
            this._FlsProtection = new Parameter<System.Int64>(this, "FlsProtection");
            this._FlsExternalDriver = new Containers<FlsExternalDriver, IFlsExternalDriver>(this, false);
            this._FlsSectorList = new Container<FlsSectorList>(this);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("FlsAcErase", EnumPropertyType.Default, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase"}),
            new ContainerPropertyInformation("FlsAcWrite", EnumPropertyType.Default, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite"}),
            new ContainerPropertyInformation("FlsCallCycle", EnumPropertyType.Default, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle"}),
            new ContainerPropertyInformation("FlsDefaultMode", EnumPropertyType.Default, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode"}),
            new ContainerPropertyInformation("FlsJobEndNotification", EnumPropertyType.Default, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification"}),
            new ContainerPropertyInformation("FlsJobErrorNotification", EnumPropertyType.Default, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification"}),
            new ContainerPropertyInformation("FlsMaxReadFastMode", EnumPropertyType.Default, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode"}),
            new ContainerPropertyInformation("FlsMaxReadNormalMode", EnumPropertyType.Default, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode"}),
            new ContainerPropertyInformation("FlsMaxWriteFastMode", EnumPropertyType.Default, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode"}),
            new ContainerPropertyInformation("FlsMaxWriteNormalMode", EnumPropertyType.Default, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode"}),
            new ContainerPropertyInformation("FlsProtection", EnumPropertyType.Default, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsProtection"}),
            new ContainerPropertyInformation("FlsExternalDriver", EnumPropertyType.ContainerDefinitionAccessor, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver"}),
            new ContainerPropertyInformation("FlsSectorList", EnumPropertyType.ContainerDefinitionAccessor, new string[] {
                "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList"}),
        };

        // <summary>
        // Methods and properties which are only used internally
        // </summary>
        #region IContainerInterface Member

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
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
        #endregion

    }
}
