using System;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>Container for runtime configuration parameters of the flash driver.</summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsConfigSet")]
    [Description("Container for runtime configuration parameters of the flash driver.")]
    [UUIDAttribute("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
    [ShortNameAttribute("FlsConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ParamConfContainerDef)]
    public class FlsConfigSet : ContainerBase, IFlsConfigSet
    {
        private Parameter<Int64> _FlsAcErase;
        private Parameter<Int64> _FlsAcWrite;
        private Parameter<Double> _FlsCallCycle;
        private Parameter<EnumFlsDefaultMode> _FlsDefaultMode;
        private Parameter<String> _FlsJobEndNotification;
        private Parameter<String> _FlsJobErrorNotification;
        private Parameter<Int64> _FlsMaxReadFastMode;
        private Parameter<Int64> _FlsMaxReadNormalMode;
        private Parameter<Int64> _FlsMaxWriteFastMode;
        private Parameter<Int64> _FlsMaxWriteNormalMode;
        private Parameter<Int64> _FlsProtection;

        private Containers<FlsExternalDriver, IFlsExternalDriver> _FlsExternalDriver;
        private Container<FlsSectorList> _FlsSectorList;

        public FlsConfigSet()
        {
            _init();
        }
        public FlsConfigSet(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }
        
        /// <summary>Address offset in RAM to which the erase flash access code shall be loaded.</summary>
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
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64 FlsAcErase
        {
            get { return _FlsAcErase.GetValue(); }
            set { _FlsAcErase.SetValue(value); }
        }
        
        /// <summary>Address offset in RAM to which the write flash access code shall be loaded.</summary>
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
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64 FlsAcWrite
        {
            get { return _FlsAcWrite.GetValue(); }
            set { _FlsAcWrite.SetValue(value); }
        }
        
        /// <summary>Cycle time of calls of the flash driver's main function (in seconds).</summary>
        [Category("FlsConfigSet")]
        [Description("Cycle time of calls of the flash driver's main function (in seconds).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Double FlsCallCycle
        {
            get { return _FlsCallCycle.GetValue(); }
            set { _FlsCallCycle.SetValue(value); }
        }
        
        /// <summary>This parameter is the default FLS device mode after initialization.</summary>
        [Category("FlsConfigSet")]
        [Description("This parameter is the default FLS device mode after initialization.")]
        [DefaultValue("MEMIF_MODE_SLOW")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public EnumFlsDefaultMode FlsDefaultMode
        {
            get { return _FlsDefaultMode.GetValue(); }
            set { _FlsDefaultMode.SetValue(value); }
        }
        
        /// <summary>Mapped to the job end notification routine provided by some
        /// upper layer module, typically the Fee module.</summary>
        [Category("FlsConfigSet")]
        [Description("Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public String FlsJobEndNotification
        {
            get { return _FlsJobEndNotification.GetValue(); }
            set { _FlsJobEndNotification.SetValue(value); }
        }
        
        /// <summary>Mapped to the job error notification routine provided by some
        /// upper layer module, typically the Fee module.</summary>
        [Category("FlsConfigSet")]
        [Description("Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public String FlsJobErrorNotification
        {
            get { return _FlsJobErrorNotification.GetValue(); }
            set { _FlsJobErrorNotification.SetValue(value); }
        }
        
        /// <summary>The maximum number of bytes to read or compare in one cycle of the
        /// flash driver's job processing function in fast mode.</summary>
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
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64 FlsMaxReadFastMode
        {
            get { return _FlsMaxReadFastMode.GetValue(); }
            set { _FlsMaxReadFastMode.SetValue(value); }
        }
        
        /// <summary>The maximum number of bytes to read or compare in one cycle of the
        /// flash driver's job processing function in normal mode.</summary>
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
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64 FlsMaxReadNormalMode
        {
            get { return _FlsMaxReadNormalMode.GetValue(); }
            set { _FlsMaxReadNormalMode.SetValue(value); }
        }
        
        /// <summary>The maximum number of bytes to write in one cycle of the flash
        /// driver's job processing function in fast mode.</summary>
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
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64 FlsMaxWriteFastMode
        {
            get { return _FlsMaxWriteFastMode.GetValue(); }
            set { _FlsMaxWriteFastMode.SetValue(value); }
        }
        
        /// <summary>The maximum number of bytes to write in one cycle of the flash
        /// driver's job processing function in normal mode.</summary>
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
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64 FlsMaxWriteNormalMode
        {
            get { return _FlsMaxWriteNormalMode.GetValue(); }
            set { _FlsMaxWriteNormalMode.SetValue(value); }
        }
        
        /// <summary>Erase/write protection settings. Only relevant if supported by
        /// hardware.</summary>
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
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.OPTIONAL)]
        public Int64 FlsProtection
        {
            get { return _FlsProtection.GetValue(); }
            set { _FlsProtection.SetValue(value); }
        }
        /// <summary>This container is present for external Flash drivers only. Internal 
        /// Flash drivers do not use the parameter listed in this 
        /// container, hence its multiplicity is 0 for internal drivers.</summary>
        [Category("FlsExternalDriver")]
        [Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
        [UUIDAttribute("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
        [ShortNameAttribute("FlsExternalDriver")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
        [PropertyTypeAttribute(EnumPropertyType.CHOICE)]
        [Browsable(false)]
        public IContainers<IFlsExternalDriver> FlsExternalDriver
        {
            get { return _FlsExternalDriver; }
        }

        /// <summary>List of flashable sectors and pages.</summary>
        [Category("FlsSectorList")]
        [Description("List of flashable sectors and pages.")]
        [UUIDAttribute("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
        [ShortNameAttribute("FlsSectorList")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
        [PropertyTypeAttribute(EnumPropertyType.CHOICE)]
        [Browsable(false)]
        public IFlsSectorList FlsSectorList
        {
            get { return _FlsSectorList.Item; }
        }

        private void _init()
        {
            _FlsAcErase = new Parameter<Int64>(this, "FlsAcErase");
            _FlsAcWrite = new Parameter<Int64>(this, "FlsAcWrite");
            _FlsCallCycle = new Parameter<Double>(this, "FlsCallCycle");
            _FlsDefaultMode = new Parameter<EnumFlsDefaultMode>(this, "FlsDefaultMode");
            _FlsDefaultMode.SetValue(EnumFlsDefaultMode.MEMIF_MODE_SLOW);
            _FlsJobEndNotification = new Parameter<String>(this, "FlsJobEndNotification");
            _FlsJobErrorNotification = new Parameter<String>(this, "FlsJobErrorNotification");
            _FlsMaxReadFastMode = new Parameter<Int64>(this, "FlsMaxReadFastMode");
            _FlsMaxReadNormalMode = new Parameter<Int64>(this, "FlsMaxReadNormalMode");
            _FlsMaxWriteFastMode = new Parameter<Int64>(this, "FlsMaxWriteFastMode");
            _FlsMaxWriteNormalMode = new Parameter<Int64>(this, "FlsMaxWriteNormalMode");
            _FlsProtection = new Parameter<Int64>(this, "FlsProtection");
            _FlsExternalDriver = new Containers<FlsExternalDriver, IFlsExternalDriver>(this, false);
            _FlsSectorList = new Container<FlsSectorList>(this);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("FlsAcErase", CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase" }),
            new ContainerPropertyInformation("FlsAcWrite", CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite" }),
            new ContainerPropertyInformation("FlsCallCycle", CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle" }),
            new ContainerPropertyInformation("FlsDefaultMode", CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode" }),
            new ContainerPropertyInformation("FlsJobEndNotification", CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification" }),
            new ContainerPropertyInformation("FlsJobErrorNotification", CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification" }),
            new ContainerPropertyInformation("FlsMaxReadFastMode", CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode" }),
            new ContainerPropertyInformation("FlsMaxReadNormalMode", CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode" }),
            new ContainerPropertyInformation("FlsMaxWriteFastMode", CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode" }),
            new ContainerPropertyInformation("FlsMaxWriteNormalMode", CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode" }),
            new ContainerPropertyInformation("FlsProtection", CmnEcuConfigBaseServices.EnumPropertyType.OPTIONAL, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsProtection" }),
            new ContainerPropertyInformation("FlsExternalDriver", CmnEcuConfigBaseServices.EnumPropertyType.CHOICE, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver" }),
            new ContainerPropertyInformation("FlsSectorList", CmnEcuConfigBaseServices.EnumPropertyType.CHOICE, new string[] { @"/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList" }),
		};
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;
        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
    }
}
