using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("GptWakeupConfiguration")]
    [System.ComponentModel.Description("Function pointer to callback function (for wakeup notification).")]
    [UUID("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
    [ShortName("GptWakeupConfiguration")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Optional)]
    public class GptWakeupConfiguration : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IGptWakeupConfiguration
    {
        public GptWakeupConfiguration()
        {
            _init();
        }
        public GptWakeupConfiguration(IContainerHome parent, string name) : base(parent, name)
        {
            _init();            
        }

        [System.ComponentModel.Category("GptWakeupConfiguration")]
        [System.ComponentModel.Description("This parameter describes if the wakeup source needs polling.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Value)]
        public bool GptWakeupSourcePolling
        {
            get
            {
                return _GptWakeupSourcePolling.GetValue();
            }
            set
            {
                _GptWakeupSourcePolling.SetValue(value);
            }
        }
        
        [System.ComponentModel.Category("GptWakeupConfiguration")]
        [System.ComponentModel.Description("In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Mixed)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string GptWakeupSourceRef
        {
            get
            {
                return _GptWakeupSourceRef.GetValue();
            }
            set
            {
                _GptWakeupSourceRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            _GptWakeupSourcePolling = new Parameter<bool>(this, "GptWakeupSourcePolling");
            _GptWakeupSourceRef = new Parameter<string>(this, "GptWakeupSourceRef");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("GptWakeupSourcePolling",EnumPropertyType.Value,new System.Collections.Generic.List<string>{@"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling"}),
            new ContainerPropertyInformation("GptWakeupSourceRef",EnumPropertyType.Mixed,new System.Collections.Generic.List<string>{@"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef"}),
        };

        #region IGptWakeupConfiguration Members

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }


        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            set
            {
                base.Description = value;
            }
            get
            {
                return base.Description;
            }
        }        
        #endregion


        private Parameter<bool> _GptWakeupSourcePolling;
        private Parameter<string> _GptWakeupSourceRef;
    }
}
