namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>
    ///  Container for runtime configuration parameters of the flash driver.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsConfigSet")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet")]
    [Category("FlsConfigSet")]
    [Description("Container for runtime configuration parameters of the flash driver.")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType((global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.MODULE))]
    [Browsable(false)]
    public class FlsConfigSet : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, IFlsConfigSet, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsAcErase;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsAcWrite;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<double> _FlsCallCycle;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumFlsDefaultMode> _FlsDefaultMode;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _FlsJobEndNotification;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _FlsJobErrorNotification;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxReadFastMode;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxReadNormalMode;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxWriteFastMode;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxWriteNormalMode;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsProtection;

        private global::torneTec.CmnEcuConfigBaseServices.Containers<FlsExternalDriver, IFlsExternalDriver> _FlsExternalDriver;

        private global::torneTec.CmnEcuConfigBaseServices.Container<FlsSectorList> _FlsSectorList;

        /// <summary>
        /// Standard constructor of the container.
        /// </summary>
        public FlsConfigSet()
            :
                base()
        {
            this._init();
        }

        /// <summary>
        /// Constructor of the container.
        /// </summary>
        public FlsConfigSet(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            :
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Address offset in RAM to which the erase flash access code shall be loaded.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase")]
        [Category("FlsConfigSet")]
        [Description("Address offset in RAM to which the erase flash access code shall be loaded.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public long FlsAcErase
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

        /// <summary>
        /// Address offset in RAM to which the write flash access code shall be loaded.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite")]
        [Category("FlsConfigSet")]
        [Description("Address offset in RAM to which the write flash access code shall be loaded.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public long FlsAcWrite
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

        /// <summary>
        /// Cycle time of calls of the flash driver's main function (in seconds).
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle")]
        [Category("FlsConfigSet")]
        [Description("Cycle time of calls of the flash driver's main function (in seconds).")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public double FlsCallCycle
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

        /// <summary>
        /// This parameter is the default FLS device mode after initialization.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode")]
        [Category("FlsConfigSet")]
        [Description("This parameter is the default FLS device mode after initialization.")]
        [DefaultValue("MEMIF_MODE_SLOW")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationBased))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumFlsDefaultMode FlsDefaultMode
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

        /// <summary>
        /// Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification")]
        [Category("FlsConfigSet")]
        [Description("Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUCFunctionName))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public string FlsJobEndNotification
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

        /// <summary>
        /// Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification")]
        [Category("FlsConfigSet")]
        [Description("Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUCFunctionName))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public string FlsJobErrorNotification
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

        /// <summary>
        /// The maximum number of bytes to read or compare in one cycle of the flash driver's 
        ///             job processing function in fast mode.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode")]
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to read or compare in one cycle of the flash driver\'s " +
            "job processing function in fast mode.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public long FlsMaxReadFastMode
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

        /// <summary>
        /// The maximum number of bytes to read or compare in one cycle of the flash driver's 
        ///             job processing function in normal mode.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode")]
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to read or compare in one cycle of the flash driver\'s " +
            "job processing function in normal mode.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public long FlsMaxReadNormalMode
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

        /// <summary>
        /// The maximum number of bytes to write in one cycle of the flash driver's job processing 
        ///             function in fast mode.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode")]
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to write in one cycle of the flash driver\'s job proce" +
            "ssing function in fast mode.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public long FlsMaxWriteFastMode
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

        /// <summary>
        /// The maximum number of bytes to write in one cycle of the flash driver's job processing 
        ///             function in normal mode.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode")]
        [Category("FlsConfigSet")]
        [Description("The maximum number of bytes to write in one cycle of the flash driver\'s job proce" +
            "ssing function in normal mode.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public long FlsMaxWriteNormalMode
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

        /// <summary>
        /// Erase/write protection settings. Only relevant if supported by hardware.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsProtection")]
        [Category("FlsConfigSet")]
        [Description("Erase/write protection settings. Only relevant if supported by hardware.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer))]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
        public long FlsProtection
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

        /// <summary>
        /// This container is present for external Flash drivers only. Internal Flash drivers 
        ///             do not use the parameter listed in this container, hence its multiplicity is 
        ///             0 for internal drivers.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsExternalDriver")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
        [Category("FlsExternalDriver")]
        [Description("This container is present for external Flash drivers only. Internal Flash drivers" +
            " do not use the parameter listed in this container, hence its multiplicity is" +
            " 0 for internal drivers.")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiplicity)]
        [Browsable(false)]
        public IContainers<IFlsExternalDriver> FlsExternalDriver
        {
            get
            {
                return this._FlsExternalDriver;
            }
        }

        /// <summary>
        /// List of flashable sectors and pages.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsSectorList")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
        [Category("FlsSectorList")]
        [Description("List of flashable sectors and pages.")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiplicity)]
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
            this._FlsAcErase = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsAcErase");
            this._FlsAcWrite = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsAcWrite");
            this._FlsCallCycle = new global::torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "FlsCallCycle");
            this._FlsDefaultMode = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumFlsDefaultMode>(this, "FlsDefaultMode");
            this._FlsDefaultMode.SetValue(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumFlsDefaultMode.MEMIF_MODE_SLOW);
            this._FlsJobEndNotification = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "FlsJobEndNotification");
            this._FlsJobErrorNotification = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "FlsJobErrorNotification");
            this._FlsMaxReadFastMode = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxReadFastMode");
            this._FlsMaxReadNormalMode = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxReadNormalMode");
            this._FlsMaxWriteFastMode = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxWriteFastMode");
            this._FlsMaxWriteNormalMode = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxWriteNormalMode");
            this._FlsProtection = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsProtection");
            this._FlsExternalDriver = new global::torneTec.CmnEcuConfigBaseServices.Containers<FlsExternalDriver, IFlsExternalDriver>(this, false);
            this._FlsSectorList = new global::torneTec.CmnEcuConfigBaseServices.Container<FlsSectorList>(this);
        }

        /// <summary>
        /// Returns information about the properties of the container.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("FlsAcErase", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase" }),
            new ContainerPropertyInformation("FlsAcWrite", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite" }),
            new ContainerPropertyInformation("FlsCallCycle", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle" }),
            new ContainerPropertyInformation("FlsDefaultMode", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode" }),
            new ContainerPropertyInformation("FlsJobEndNotification", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification" }),
            new ContainerPropertyInformation("FlsJobErrorNotification", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification" }),
            new ContainerPropertyInformation("FlsMaxReadFastMode", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode" }),
            new ContainerPropertyInformation("FlsMaxReadNormalMode", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode" }),
            new ContainerPropertyInformation("FlsMaxWriteFastMode", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode" }),
            new ContainerPropertyInformation("FlsMaxWriteNormalMode", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode" }),
            new ContainerPropertyInformation("FlsProtection", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsProtection" }),
            new ContainerPropertyInformation("FlsExternalDriver", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiplicity, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver" }),
            new ContainerPropertyInformation("FlsSectorList", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Multiplicity, new string[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList" }),
        };

        // Explicit interface implementations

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
            get
            {
                return base.DefinitionReference;
            }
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
    }
}
