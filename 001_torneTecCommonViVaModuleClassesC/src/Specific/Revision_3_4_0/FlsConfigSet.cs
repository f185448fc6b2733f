using System;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// Container for runtime configuration parameters of the flash driver.
    /// </summary>
    [Category("FlsConfigSet")]
    [Description("Container for runtime configuration parameters of the flash driver.")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID(@"DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
    [ShortName(@"FlsConfigSet")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MODULE_PART)]
    public class FlsConfigSet : ContainerBase, IFlsConfigSet
    {
        /// <summary>
        /// Default .ctor for module FlsConfigSet
        /// </summary>
        public FlsConfigSet()
        {
            _init();
        }

        /// <summary>
        /// Privileged .ctor for module FlsConfigSet
        /// </summary>
        /// <param name="parent">the parent container home</param>
        /// <param name="name">the name of this container, valid only until parent is set</param>
        public FlsConfigSet(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }

        private Parameter<long> _FlsAcErase;
        private Parameter<long> _FlsAcWrite;
        private Parameter<double> _FlsCallCycle;
        private Parameter<EnumFlsDefaultMode> _FlsDefaultMode;
        private Parameter<String> _FlsJobEndNotification;
        private Parameter<String> _FlsJobErrorNotification;
        private Parameter<long> _FlsMaxReadFastMode;
        private Parameter<long> _FlsMaxReadNormalMode;
        private Parameter<long> _FlsMaxWriteFastMode;
        private Parameter<long> _FlsMaxWriteNormalMode;
        private Parameter<long> _FlsProtection;
        private Containers<FlsExternalDriver, IFlsExternalDriver> _FlsExternalDriver;
        private Container<FlsSectorList> _FlsSectorList;

        /// <summary>
        /// Address offset in RAM to which the erase flash access code shall be loaded.
        /// </summary>
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase")]
        [MinValueAttribute(@"0")]
        [MaxValueAttribute(@"4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        [Category("FlsConfigSet")]
        [Description(@"Address offset in RAM to which the erase flash access code shall be loaded.")]
        [DefaultValue(@"")]
        public long FlsAcErase
        {
            get { return _FlsAcErase.GetValue(); }
            set { _FlsAcErase.SetValue(value); }
        }

        /// <summary>
        /// Address offset in RAM to which the write flash access code shall be loaded.
        /// </summary>
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite")]
        [MinValueAttribute(@"0")]
        [MaxValueAttribute(@"4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        [Category("FlsConfigSet")]
        [Description(@"Address offset in RAM to which the write flash access code shall be loaded.")]
        [DefaultValue(@"")]
        public long FlsAcWrite
        {
            get { return _FlsAcWrite.GetValue(); }
            set { _FlsAcWrite.SetValue(value); }
        }

        /// <summary>
        /// Cycle time of calls of the flash driver&apos;s main function (in seconds).
        /// </summary>
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle")]
        [MinValueAttribute(@"0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        [Category("FlsConfigSet")]
        [Description(@"Cycle time of calls of the flash driver's main function (in seconds).")]
        [DefaultValue(@"")]
        public double FlsCallCycle
        {
            get { return _FlsCallCycle.GetValue(); }
            set { _FlsCallCycle.SetValue(value); }
        }

        /// <summary>
        /// This parameter is the default FLS device mode after initialization.
        /// </summary>
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        [Category("FlsConfigSet")]
        [Description(@"This parameter is the default FLS device mode after initialization.")]
        [DefaultValue("MEMIF_MODE_SLOW")]
        public EnumFlsDefaultMode FlsDefaultMode
        {
            get { return _FlsDefaultMode.GetValue(); }
            set { _FlsDefaultMode.SetValue(value); }
        }

        /// <summary>
        /// Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.
        /// </summary>
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        [Category("FlsConfigSet")]
        [Description(@"Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue(@"")]
        public String FlsJobEndNotification
        {
            get { return _FlsJobEndNotification.GetValue(); }
            set { _FlsJobEndNotification.SetValue(value); }
        }

        /// <summary>
        /// Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.
        /// </summary>
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        [Category("FlsConfigSet")]
        [Description(@"Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue(@"")]
        public String FlsJobErrorNotification
        {
            get { return _FlsJobErrorNotification.GetValue(); }
            set { _FlsJobErrorNotification.SetValue(value); }
        }

        /// <summary>
        /// The maximum number of bytes to read or compare in one cycle of the flash driver&apos;s job processing function in fast mode.
        /// </summary>
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode")]
        [MinValueAttribute(@"0")]
        [MaxValueAttribute(@"4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        [Category("FlsConfigSet")]
        [Description(@"The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in fast mode.")]
        [DefaultValue(@"")]
        public long FlsMaxReadFastMode
        {
            get { return _FlsMaxReadFastMode.GetValue(); }
            set { _FlsMaxReadFastMode.SetValue(value); }
        }

        /// <summary>
        /// The maximum number of bytes to read or compare in one cycle of the flash driver&apos;s job processing function in normal mode.
        /// </summary>
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode")]
        [MinValueAttribute(@"0")]
        [MaxValueAttribute(@"4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        [Category("FlsConfigSet")]
        [Description(@"The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in normal mode.")]
        [DefaultValue(@"")]
        public long FlsMaxReadNormalMode
        {
            get { return _FlsMaxReadNormalMode.GetValue(); }
            set { _FlsMaxReadNormalMode.SetValue(value); }
        }

        /// <summary>
        /// The maximum number of bytes to write in one cycle of the flash driver&apos;s job processing function in fast mode.
        /// </summary>
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode")]
        [MinValueAttribute(@"0")]
        [MaxValueAttribute(@"4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        [Category("FlsConfigSet")]
        [Description(@"The maximum number of bytes to write in one cycle of the flash driver's job processing function in fast mode.")]
        [DefaultValue(@"")]
        public long FlsMaxWriteFastMode
        {
            get { return _FlsMaxWriteFastMode.GetValue(); }
            set { _FlsMaxWriteFastMode.SetValue(value); }
        }

        /// <summary>
        /// The maximum number of bytes to write in one cycle of the flash driver&apos;s job processing function in normal mode.
        /// </summary>
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode")]
        [MinValueAttribute(@"0")]
        [MaxValueAttribute(@"4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        [Category("FlsConfigSet")]
        [Description(@"The maximum number of bytes to write in one cycle of the flash driver's job processing function in normal mode.")]
        [DefaultValue(@"")]
        public long FlsMaxWriteNormalMode
        {
            get { return _FlsMaxWriteNormalMode.GetValue(); }
            set { _FlsMaxWriteNormalMode.SetValue(value); }
        }

        /// <summary>
        /// Erase/write protection settings. Only relevant if supported by hardware.
        /// </summary>
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsProtection")]
        [MinValueAttribute(@"0")]
        [MaxValueAttribute(@"4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.CONFIGURATION)]
        [Category("FlsConfigSet")]
        [Description(@"Erase/write protection settings. Only relevant if supported by hardware.")]
        [DefaultValue(@"")]
        public long FlsProtection
        {
            get { return _FlsProtection.GetValue(); }
            set { _FlsProtection.SetValue(value); }
        }

        /// <summary>
        /// This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
        /// </summary>
        [UUID(@"DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
        [ShortName(@"FlsExternalDriver")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
        [PropertyType(EnumPropertyType.REF_ABLE)]
        [Category("FlsExternalDriver")]
        [Description(@"This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
        [Browsable(false)]
        public IContainers<IFlsExternalDriver> FlsExternalDriver { get { return _FlsExternalDriver; } }

        /// <summary>
        /// List of flashable sectors and pages.
        /// </summary>
        [UUID(@"DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
        [ShortName(@"FlsSectorList")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
        [PropertyType(EnumPropertyType.REF_ABLE)]
        [Category("FlsSectorList")]
        [Description(@"List of flashable sectors and pages.")]
        [Browsable(false)]
        public IFlsSectorList FlsSectorList { get { return _FlsSectorList.Item; } }

        private void _init()
        {
            _FlsAcErase = new Parameter<long>(this, "FlsAcErase");
            _FlsAcWrite = new Parameter<long>(this, "FlsAcWrite");
            _FlsCallCycle = new Parameter<double>(this, "FlsCallCycle");
            _FlsDefaultMode = new Parameter<EnumFlsDefaultMode>(this, "FlsDefaultMode");
            _FlsDefaultMode.SetValue(EnumFlsDefaultMode.MEMIF_MODE_SLOW);
            _FlsJobEndNotification = new Parameter<String>(this, "FlsJobEndNotification");
            _FlsJobErrorNotification = new Parameter<String>(this, "FlsJobErrorNotification");
            _FlsMaxReadFastMode = new Parameter<long>(this, "FlsMaxReadFastMode");
            _FlsMaxReadNormalMode = new Parameter<long>(this, "FlsMaxReadNormalMode");
            _FlsMaxWriteFastMode = new Parameter<long>(this, "FlsMaxWriteFastMode");
            _FlsMaxWriteNormalMode = new Parameter<long>(this, "FlsMaxWriteNormalMode");
            _FlsProtection = new Parameter<long>(this, "FlsProtection");
            _FlsExternalDriver = new Containers<FlsExternalDriver, IFlsExternalDriver>(this, false);
            _FlsSectorList = new Container<FlsSectorList>(this);
        }

        /// <summary>
        /// Information about the properties
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = 
        {
            new ContainerPropertyInformation("FlsAcErase", EnumPropertyType.CONFIGURATION, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase"} ),
            new ContainerPropertyInformation("FlsAcWrite", EnumPropertyType.CONFIGURATION, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite"} ),
            new ContainerPropertyInformation("FlsCallCycle", EnumPropertyType.CONFIGURATION, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle"} ),
            new ContainerPropertyInformation("FlsDefaultMode", EnumPropertyType.CONFIGURATION, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode"} ),
            new ContainerPropertyInformation("FlsJobEndNotification", EnumPropertyType.CONFIGURATION, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification"} ),
            new ContainerPropertyInformation("FlsJobErrorNotification", EnumPropertyType.CONFIGURATION, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification"} ),
            new ContainerPropertyInformation("FlsMaxReadFastMode", EnumPropertyType.CONFIGURATION, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode"} ),
            new ContainerPropertyInformation("FlsMaxReadNormalMode", EnumPropertyType.CONFIGURATION, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode"} ),
            new ContainerPropertyInformation("FlsMaxWriteFastMode", EnumPropertyType.CONFIGURATION, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode"} ),
            new ContainerPropertyInformation("FlsMaxWriteNormalMode", EnumPropertyType.CONFIGURATION, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode"} ),
            new ContainerPropertyInformation("FlsProtection", EnumPropertyType.CONFIGURATION, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsProtection"} ),
            new ContainerPropertyInformation("FlsExternalDriver", EnumPropertyType.REF_ABLE, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver"} ),
            new ContainerPropertyInformation("FlsSectorList", EnumPropertyType.REF_ABLE, new string[] {"/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList"} ),
        };


        #region Explicit operator implementations for IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        String IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion

    }
}
