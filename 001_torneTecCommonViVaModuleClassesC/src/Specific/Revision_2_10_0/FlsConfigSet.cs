namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
    [System.ComponentModel.DescriptionAttribute("Container for runtime configuration parameters of the flash driver.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class FlsConfigSet : ContainerBase, IFlsConfigSet, IModuleContainer {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsAcErase;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsAcWrite;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _FlsCallCycle;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumFlsDefaultMode> _FlsDefaultMode;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _FlsJobEndNotification;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _FlsJobErrorNotification;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxReadFastMode;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxReadNormalMode;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxWriteFastMode;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxWriteNormalMode;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsProtection;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<FlsExternalDriver, IFlsExternalDriver> _FlsExternalDriver;

        private torneTec.CmnEcuConfigBaseServices.Container<FlsSectorList> _FlsSectorList;
        
        public FlsConfigSet() {
            this._init();
        }
        
        public FlsConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("Address offset in RAM to which the erase flash access code shall be loaded.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
        public long FlsAcErase {
            get {
                return this._FlsAcErase.GetValue();
            }
            set {
                this._FlsAcErase.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("Address offset in RAM to which the write flash access code shall be loaded.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
        public long FlsAcWrite {
            get {
                return this._FlsAcWrite.GetValue();
            }
            set {
                this._FlsAcWrite.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("Cycle time of calls of the flash driver\'s main function (in seconds).")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
        public double FlsCallCycle {
            get {
                return this._FlsCallCycle.GetValue();
            }
            set {
                this._FlsCallCycle.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("This parameter is the default FLS device mode after initialization.")]
        [System.ComponentModel.DefaultValueAttribute("MEMIF_MODE_SLOW")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
        public EnumFlsDefaultMode FlsDefaultMode {
            get {
                return this._FlsDefaultMode.GetValue();
            }
            set {
                this._FlsDefaultMode.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("Mapped to the job end notification routine provided by some upper layer mo" +
            "dule, typically the Fee module.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Function)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
        public string FlsJobEndNotification {
            get {
                return this._FlsJobEndNotification.GetValue();
            }
            set {
                this._FlsJobEndNotification.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("Mapped to the job error notification routine provided by some upper layer m" +
            "odule, typically the Fee module.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Function)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
        public string FlsJobErrorNotification {
            get {
                return this._FlsJobErrorNotification.GetValue();
            }
            set {
                this._FlsJobErrorNotification.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("The maximum number of bytes to read or compare in one cycle of the flash driver" +
            "\'s job processing function in fast mode.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
        public long FlsMaxReadFastMode {
            get {
                return this._FlsMaxReadFastMode.GetValue();
            }
            set {
                this._FlsMaxReadFastMode.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("The maximum number of bytes to read or compare in one cycle of the flash driver" +
            "\'s job processing function in normal mode.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
        public long FlsMaxReadNormalMode {
            get {
                return this._FlsMaxReadNormalMode.GetValue();
            }
            set {
                this._FlsMaxReadNormalMode.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("The maximum number of bytes to write in one cycle of the flash driver\'s job" +
            " processing function in fast mode.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
        public long FlsMaxWriteFastMode {
            get {
                return this._FlsMaxWriteFastMode.GetValue();
            }
            set {
                this._FlsMaxWriteFastMode.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("The maximum number of bytes to write in one cycle of the flash driver\'s job " +
            "processing function in normal mode.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
        public long FlsMaxWriteNormalMode {
            get {
                return this._FlsMaxWriteNormalMode.GetValue();
            }
            set {
                this._FlsMaxWriteNormalMode.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("Erase/write protection settings. Only relevant if supported by hardware.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsProtection")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.None)]
        public long FlsProtection {
            get {
                return this._FlsProtection.GetValue();
            }
            set {
                this._FlsProtection.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("FlsExternalDriver")]
        [System.ComponentModel.DescriptionAttribute("This container is present for external Flash drivers only. Internal Flash " +
            "drivers do not use the parameter listed in this container, hence its multiplici" +
            "ty is 0 for internal drivers.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsExternalDriver")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IFlsExternalDriver> FlsExternalDriver {
            get {
                return this._FlsExternalDriver;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("FlsSectorList")]
        [System.ComponentModel.DescriptionAttribute("List of flashable sectors and pages.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsSectorList")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IFlsSectorList FlsSectorList {
            get {
                return this._FlsSectorList.Item;
            }
        }

        private void _init() {
            this._FlsAcErase = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsAcErase");
            this._FlsAcWrite = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsAcWrite");
            this._FlsCallCycle = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "FlsCallCycle");
            this._FlsDefaultMode = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumFlsDefaultMode>(this, "FlsDefaultMode");
            this._FlsDefaultMode.SetValue(EnumFlsDefaultMode.MEMIF_MODE_SLOW);
            this._FlsJobEndNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "FlsJobEndNotification");
            this._FlsJobErrorNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "FlsJobErrorNotification");
            this._FlsMaxReadFastMode = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxReadFastMode");
            this._FlsMaxReadNormalMode = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxReadNormalMode");
            this._FlsMaxWriteFastMode = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxWriteFastMode");
            this._FlsMaxWriteNormalMode = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxWriteNormalMode");
            this._FlsProtection = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsProtection");
            this._FlsExternalDriver = new torneTec.CmnEcuConfigBaseServices.Containers<FlsExternalDriver, IFlsExternalDriver>(this, false);
            this._FlsSectorList = new torneTec.CmnEcuConfigBaseServices.Container<FlsSectorList>(this);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return FlsConfigSet.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("FlsAcErase", EnumPropertyType.None, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase"}),
                new ContainerPropertyInformation("FlsAcWrite", EnumPropertyType.None, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite"}),
                new ContainerPropertyInformation("FlsCallCycle", EnumPropertyType.None, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle"}),
                new ContainerPropertyInformation("FlsDefaultMode", EnumPropertyType.None, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode"}),
                new ContainerPropertyInformation("FlsJobEndNotification", EnumPropertyType.None, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification"}),
                new ContainerPropertyInformation("FlsJobErrorNotification", EnumPropertyType.None, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification"}),
                new ContainerPropertyInformation("FlsMaxReadFastMode", EnumPropertyType.None, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode"}),
                new ContainerPropertyInformation("FlsMaxReadNormalMode", EnumPropertyType.None, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode"}),
                new ContainerPropertyInformation("FlsMaxWriteFastMode", EnumPropertyType.None, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode"}),
                new ContainerPropertyInformation("FlsMaxWriteNormalMode", EnumPropertyType.None, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode"}),
                new ContainerPropertyInformation("FlsProtection", EnumPropertyType.None, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsProtection"}),
                new ContainerPropertyInformation("FlsExternalDriver", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver"}),
                new ContainerPropertyInformation("FlsSectorList", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList"})};
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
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
