namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// Specifies the general hardware settings.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("TmcGeneral")]
    [System.ComponentModel.DescriptionAttribute("Specifies the general hardware settings.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
    public class TmcGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmcGeneral {
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _TmcCoreCount;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _TmcMemorySize;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _TmcTickDuration;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TmcGeneral() {
            _init();
        }
        
        /// <summary>
        /// Constructor to create a container in the module's configuration data an
        /// d to insert it into the container hierarchy.
        /// </summary>
        /// <param name="parent">Containing Container or Module.</param>
        /// <param name="name">The outermost container shall use a name that matches the
        /// container definition.</param>
        public TmcGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Specifies the number of CPU cores available.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("TmcGeneral")]
        [System.ComponentModel.DescriptionAttribute("Specifies the number of CPU cores available.")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal)]
        public long TmcCoreCount {
            get {
                return _TmcCoreCount.GetValue();
            }
            set {
                _TmcCoreCount.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies the size of the memory available. Unit: MB
        /// </summary>
        [System.ComponentModel.CategoryAttribute("TmcGeneral")]
        [System.ComponentModel.DescriptionAttribute("Specifies the size of the memory available. Unit: MB")]
        [System.ComponentModel.DefaultValueAttribute("1024")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("64")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal)]
        public long TmcMemorySize {
            get {
                return _TmcMemorySize.GetValue();
            }
            set {
                _TmcMemorySize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies the tick duration for the target machine, i.e. a periodic step size for the model.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("TmcGeneral")]
        [System.ComponentModel.DescriptionAttribute("Specifies the tick duration for the target machine, i.e. a periodic step size for t" +
            "he model.")]
        [System.ComponentModel.DefaultValueAttribute("0.01")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0.000001")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal)]
        public double TmcTickDuration {
            get {
                return _TmcTickDuration.GetValue();
            }
            set {
                _TmcTickDuration.SetValue(value);
            }
        }
        
        private void _init() {
            _TmcCoreCount = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "TmcCoreCount");
            _TmcCoreCount.SetValue(1L);
                
            _TmcMemorySize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "TmcMemorySize");
            _TmcMemorySize.SetValue(1024L);
                
            _TmcTickDuration = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "TmcTickDuration");
            _TmcTickDuration.SetValue(0.01);
                }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                        "TmcCoreCount",
                        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal,
                        new string[] {
                                "/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                        "TmcMemorySize",
                        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal,
                        new string[] {
                                "/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                        "TmcTickDuration",
                        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.implementsExternal,
                        new string[] {
                                "/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration"})};

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
                    base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
                    return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
                    get {
                        return base.DefinitionReference;
                    }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
                    get {
                        return base.Description;
                    }
                    set {
                        base.Description = value;
                    }
        }
    }
}
