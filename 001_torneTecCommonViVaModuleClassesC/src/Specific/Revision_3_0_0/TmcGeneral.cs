using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 
{
    /// <summary>
    /// Container providing the general hardware settings.
    /// </summary>
     [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral")]
    [BrowsableAttribute(false)]
    [UUID("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
    [ShortName("TmcGeneral")]
    [Category("TmcGeneral")]
    [Description("Specifies the general hardware settings.")]
    [ContainerType(EnumContainerType.Object)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class TmcGeneral : ContainerBase, ITmcGeneral
    {
        [OriginAttribute("DSPACESIM_ECUC")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("1")]
        [ParameterType(EnumParameterType.intParameter)]
        [SymbolicNameValueAttribute(false)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount")]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("TmcGeneral")]
        [Description("Specifies the number of CPU cores available.")]
        [DefaultValue("1")]
        [MinValue("1")]
        public long  TmcCoreCount
        {
            get { return _TmcCoreCount.GetValue(); }
 
            set { _TmcCoreCount.SetValue(value); }
        }
        
        [OriginAttribute("DSPACESIM_ECUC")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("1")]
        [ParameterType(EnumParameterType.intParameter)]
        [SymbolicNameValueAttribute(false)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize")]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("TmcGeneral")]
        [Description("Specifies the size of the memory available. Unit: MB")]
        [DefaultValue("1024")]
        [MinValue("64")]
        public long  TmcMemorySize
        {
            get { return _TmcMemorySize.GetValue(); }
 
            set { _TmcMemorySize.SetValue(value); }
        }
        
        [OriginAttribute("DSPACESIM_ECUC")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("1")]
        [ParameterType(EnumParameterType.floatParameter)]
        [SymbolicNameValueAttribute(false)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration")]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("TmcGeneral")]
        [Description("Specifies the tick duration for the target machine, i.e. a periodic step size for the model.")]
        [DefaultValue("0.01")]
        [MinValue("0.000001")]
        public double  TmcTickDuration
        {
            get { return _TmcTickDuration.GetValue(); }
 
            set { _TmcTickDuration.SetValue(value); }
        }
        
        private Parameter<long> _TmcCoreCount;
        private Parameter<long> _TmcMemorySize;
        private Parameter<double> _TmcTickDuration;

        /// <summary>
        /// Create a TmcGeneral object.
        /// </summary>
        public TmcGeneral()
        {
            _init();
        }

        /// <summary>
        /// Create a TmcGeneral object.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Object name.</param>
        public TmcGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _TmcCoreCount = new Parameter<long>(this, "TmcCoreCount");
            _TmcCoreCount.SetValue(1);
            _TmcMemorySize = new Parameter<long>(this, "TmcMemorySize");
            _TmcMemorySize.SetValue(1024);
            _TmcTickDuration = new Parameter<double>(this, "TmcTickDuration");
            _TmcTickDuration.SetValue(0.01);
        }

        /// <summary>
        /// Provides the property Information.
        /// </summary>
        /// <returns>IEnumerable of propertyInformation.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("TmcCoreCount", EnumPropertyType.Parameter, new string[] {  "/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount" }),
            new ContainerPropertyInformation("TmcMemorySize", EnumPropertyType.Parameter, new string[] {  "/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize" }),
            new ContainerPropertyInformation("TmcTickDuration", EnumPropertyType.Parameter, new string[] {  "/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration" }),
        };
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
		string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
	}
}
