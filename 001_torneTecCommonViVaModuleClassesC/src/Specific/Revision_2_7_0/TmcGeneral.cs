namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    /// <summary>
    /// Specifies the general hardware settings.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
    [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")]
    [ShortNameAttribute("TmcGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [ContainerType(EnumContainerType.Unknown)]
    [DescriptionAttribute("Specifies the general hardware settings.")]
    [CategoryAttribute("TmcGeneral")]
    [BrowsableAttribute(false)]
    public class TmcGeneral : ContainerBase, ITmcGeneral
    {
        
        private Parameter<long> _TmcCoreCount;
        
        private Parameter<long> _TmcMemorySize;
        
        private Parameter<Double> _TmcTickDuration;
        
        public TmcGeneral()
        {
            _init();
        }
        
        public TmcGeneral(IContainerHome parent, String name) : 
                base(parent, name)
        {
            _init();
        }
        
        [UUIDAttribute("DSECUC:2421e062-8581-4e09-b8ea-50b9c809d08a")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount")]
        [ShortNameAttribute("TmcCoreCount")]
        [ParameterType(EnumParameterType.INTEGER)]
        [MinValue("1")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [SymbolicNameValue(false)]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefaultValueAttribute("1")]
        [DescriptionAttribute("Specifies the number of CPU cores available.")]
        [CategoryAttribute("TmcGeneral")]
        public Int64 TmcCoreCount
        {
            get
            {
                return _TmcCoreCount.GetValue();
            }
            set
            {
                _TmcCoreCount.SetValue(value);
            }
        }
        
        [UUIDAttribute("DSECUC:9804c148-3032-44fd-9f2c-1caf552b9576")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize")]
        [ShortNameAttribute("TmcMemorySize")]
        [ParameterType(EnumParameterType.INTEGER)]
        [MinValue("64")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [SymbolicNameValue(false)]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefaultValueAttribute("1024")]
        [DescriptionAttribute("Specifies the size of the memory available. Unit: MB")]
        [CategoryAttribute("TmcGeneral")]
        public Int64 TmcMemorySize
        {
            get
            {
                return _TmcMemorySize.GetValue();
            }
            set
            {
                _TmcMemorySize.SetValue(value);
            }
        }
        
        [UUIDAttribute("DSECUC:1cbcf016-6a39-46fc-b9a3-ba6dd3a621f1")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration")]
        [ShortNameAttribute("TmcTickDuration")]
        [ParameterType(EnumParameterType.FLOAT)]
        [MinValue("0.000001")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [SymbolicNameValue(false)]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefaultValueAttribute("0.01")]
        [DescriptionAttribute("Specifies the tick duration for the target machine, i.e. a periodic step size for th" +
            "e model.")]
        [CategoryAttribute("TmcGeneral")]
        public Double TmcTickDuration
        {
            get
            {
                return _TmcTickDuration.GetValue();
            }
            set
            {
                _TmcTickDuration.SetValue(value);
            }
        }
        
        private void _init()
        {
            _TmcCoreCount = new Parameter<long>(this, "TmcCoreCount");
            _TmcCoreCount.SetValue(((long)(1L)));
            _TmcMemorySize = new Parameter<long>(this, "TmcMemorySize");
            _TmcMemorySize.SetValue(((long)(1024L)));
            _TmcTickDuration = new Parameter<double>(this, "TmcTickDuration");
            _TmcTickDuration.SetValue(((double)(0.01)));
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("TmcCoreCount", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount"}),
                new ContainerPropertyInformation("TmcMemorySize", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize"}),
                new ContainerPropertyInformation("TmcTickDuration", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration"})};
        #region IModuleContainer Members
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
        #endregion
    }
}
