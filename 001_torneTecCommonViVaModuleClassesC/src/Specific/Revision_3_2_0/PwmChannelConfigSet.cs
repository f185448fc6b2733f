using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    ///<summary>
    ///This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.
    ///</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("PwmChannelConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Pwm module.")]
    [UUID("DSECUC:fc7980ef-f213-45b5-9ec3-c6c91914fbcd")]
    [ShortName("PwmChannelConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet")]
    [Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.ChildParamContainer)]
    public class PwmChannelConfigSet : ContainerBase, Interfaces.Specific.Revision_3_2_0.IPwmChannelConfigSet, IModuleContainer
    {
        private Containers<PwmChannel, Interfaces.Specific.Revision_3_2_0.IPwmChannel> _PwmChannel;
        
        public PwmChannelConfigSet() { _init(); }

        public PwmChannelConfigSet(IContainerHome parent, string name)
            : base (parent, name) { _init(); }
        
        ///<summary>
        ///Configuration of an individual PWM channel.
        ///</summary>
        [Category("PwmChannel")]
        [Description("Configuration of an individual PWM channel.")]
        [UUID("DSECUC:039bcb5d-5418-495b-95b2-3ca6e51a6082")]
        [ShortName("PwmChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Child)]
        [Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_3_2_0.IPwmChannel> PwmChannel {
            get { return _PwmChannel; }
        }
        
        private void _init()
        {
            _PwmChannel = new Containers<PwmChannel, Interfaces.Specific.Revision_3_2_0.IPwmChannel>(this, false);
        }
        
        /// <summary>
        /// see IModule.GetPropertyInformation()
        /// </summary>
        /// <returns>list of property descriptions for all sub-containers of this module</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = { 
            new ContainerPropertyInformation("PwmChannel", EnumPropertyType.Child, new List<string>() { "/torneTec_Sim/Pwm/PwmChannelConfigSet/PwmChannel" })};
        
        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return Description; }
            set { Description = value; }
        }
    }
}
