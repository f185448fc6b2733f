using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("GptWakeupConfiguration")]
    [DescriptionAttribute("Function pointer to callback function (for wakeup notification).")]
    [UUIDAttribute("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
    [ShortName("GptWakeupConfiguration")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Nonstandardized)]
    public class GptWakeupConfiguration: ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IGptWakeupConfiguration
    {
        public GptWakeupConfiguration() : base()
        {
            _init();           
        }
        public GptWakeupConfiguration(IContainerHome parent, string name) : base(parent, name)
        {
             _init();       	
        }
        /// <summary>
        /// This parameter describes if the wakeup source needs polling.
        /// </summary>
        [CategoryAttribute("GptWakeupConfiguration")]
        [DescriptionAttribute("This parameter describes if the wakeup source needs polling.")]
        [DefaultValueAttribute("")]
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEANLITERALDEF)]
        [PropertyType(EnumPropertyType.singlevalue)]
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
        /// <summary>
        /// In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.
        /// </summary>
        [CategoryAttribute("GptWakeupConfiguration")]
        [DescriptionAttribute("In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.")]
        [DefaultValueAttribute("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef")]
        [ParameterType(EnumParameterType.REFERENCEDEF)]
        [PropertyType(EnumPropertyType.reference)]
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
        /// <summary>
        /// This parameter describes if the wakeup source needs polling.
        /// </summary>        
        private Parameter<bool> _GptWakeupSourcePolling = null;
        /// <summary>
        /// In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.
        /// </summary>        
        private Parameter<string> _GptWakeupSourceRef = null;
        private void _init()
        {
			_GptWakeupSourcePolling = new Parameter<bool>(this, "GptWakeupSourcePolling");
			_GptWakeupSourceRef = new Parameter<string>(this, "GptWakeupSourceRef");
        }
        
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = 
		{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptWakeupSourcePolling", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.singlevalue, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("GptWakeupSourceRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.reference, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef" })
		};

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                    return this.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
