using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("GptWakeupConfiguration")]
    [Description("Function pointer to callback function (for wakeup notification).")]
    [UUID("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
    [ShortName("GptWakeupConfiguration")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SingleChild)]
    public class GptWakeupConfiguration : ContainerBase, IGptWakeupConfiguration
    {
        private Parameter<bool> _GptWakeupSourcePolling;
        private Parameter<string> _GptWakeupSourceRef;


        public GptWakeupConfiguration()
        {
            _init();
        }

        public GptWakeupConfiguration(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        
        // GptWakeupSourcePolling
        [Category("GptWakeupConfiguration")]
        [Description("This parameter describes if the wakeup source needs polling.")]
        [DefaultValue("")]
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Direct)]
        public bool GptWakeupSourcePolling
        {
            get { return _GptWakeupSourcePolling.GetValue(); }
            set { _GptWakeupSourcePolling.SetValue(value); }
        }


        // GptWakeupSourceRef
        [Category("GptWakeupConfiguration")]
        [Description("In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string GptWakeupSourceRef
        {
            get { return _GptWakeupSourceRef.GetValue(); }
            set { _GptWakeupSourceRef.SetValue(value); }
        }


        private void _init()
        {
            _GptWakeupSourcePolling = new Parameter<bool>(this, "GptWakeupSourcePolling");
            _GptWakeupSourceRef = new Parameter<string>(this, "GptWakeupSourceRef");
        }


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
               new ContainerPropertyInformation("GptWakeupSourcePolling", EnumPropertyType.Direct, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling" }),
               new ContainerPropertyInformation("GptWakeupSourceRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef" }),
        };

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
