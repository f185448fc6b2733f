using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
    [UUID("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
    [ShortName("AdcConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(CmnEcuConfigBaseServices.EnumContainerType.SimpleContainer)]
    public class AdcConfigSet : CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcConfigSet
    {
        #region Constructor
        public AdcConfigSet()
            : base()
        {
            this._init();
        }
        public AdcConfigSet(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }
        #endregion Constructor
        #region Properties
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcHwUnit, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcHwUnit> _AdcHwUnit;
        [Category("AdcHwUnit")]
        [Description("This container contains the Driver configuration (parameters) depending on grouping of channels")]
        [UUID("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
        [ShortName("AdcHwUnit")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
        [PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.ContainerType)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcHwUnit> AdcHwUnit 
        {
            get { return  this._AdcHwUnit; } 
        }
        #endregion Properties
        #region Methods
        private void _init()
        {
            this._AdcHwUnit = new 
			torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.AdcHwUnit, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IAdcHwUnit>(this, false);
        }
        private static ContainerPropertyInformation[] propertyInformation
		   = new ContainerPropertyInformation[1]
	   {
			 new ContainerPropertyInformation(
				   name: @"AdcHwUnit",
				   propertyType: EnumPropertyType.ContainerType,
				   definitionReferences: new string[] 
				   {
					  @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit",
				   })
	   };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion Methods
        #region Explicit Implementations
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
