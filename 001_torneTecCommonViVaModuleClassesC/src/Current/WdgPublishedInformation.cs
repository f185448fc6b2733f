namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using torneTec.CmnEcuConfigBaseServices;

    ///<summary>
    ///Container holding all Wdg specific published information parameters
    ///</summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("WdgPublishedInformation")]
    [DescriptionAttribute("Container holding all Wdg specific published information parameters")]
    [UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
    [ShortNameAttribute("WdgPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerSource)]
    public class WdgPublishedInformation : ContainerBase, IWdgPublishedInformation
    {
        private Parameter<EnumWdgTriggerMode> _WdgTriggerMode;
        public WdgPublishedInformation()
            : base()
        {
            this._init();
        }

        public WdgPublishedInformation(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        [CategoryAttribute("WdgPublishedInformation")]
        [DescriptionAttribute("Watchdog trigger mode (toggle/window/both)")]
        [DefaultValueAttribute("WDG_BOTH")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Static)]
        public EnumWdgTriggerMode WdgTriggerMode
        {
            get
            {
                return this._WdgTriggerMode.GetValue();
            }
            set
            {
                this._WdgTriggerMode.SetValue(value);
            }
        }

        private void _init()
        {
            this._WdgTriggerMode = new Parameter<EnumWdgTriggerMode>(this, "WdgTriggerMode");
            this._WdgTriggerMode.SetValue(EnumWdgTriggerMode.WDG_BOTH);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgTriggerMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Static, new[] { "/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode" }),
        };

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return WdgPublishedInformation.propertyInformation;
        }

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
