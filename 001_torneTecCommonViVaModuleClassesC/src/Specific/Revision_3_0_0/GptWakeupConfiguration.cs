namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>Class representing a AUTOSAR container: 'GptWakeupConfiguration'. Function pointer to callback function (for wakeup notification).</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("GptWakeupConfiguration")]
    [Description("Function pointer to callback function (for wakeup notification).")]
    [UUID("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
    [ShortName("GptWakeupConfiguration")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ContainerDef)]
    public class GptWakeupConfiguration : ContainerBase, IGptWakeupConfiguration
    {
        Parameter<bool> _GptWakeupSourcePolling;
        Parameter<string> _GptWakeupSourceRef;

      /// <summary>Constructor</summary>
        public GptWakeupConfiguration()
        {
            this._init();
        }

      /// <summary>Constructor</summary>
      /// <param name="parent"></param>
      /// <param name="name"></param>
        public GptWakeupConfiguration(IContainerHome parent, string name) :
            base(parent, name)
        {
            this._init();
        }

      /// <summary>This parameter describes if the wakeup source needs polling.
      /// </summary>
        [Category("GptWakeupConfiguration")]
        [Description("This parameter describes if the wakeup source needs polling.")]
        [DefaultValue("")]
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Fixed)]
        public bool GptWakeupSourcePolling
        {
            get
            {
                return this._GptWakeupSourcePolling.GetValue();
            }
            set
            {
                this._GptWakeupSourcePolling.SetValue(value);
            }
        }

      /// <summary>In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.
      /// </summary>
        [Category("GptWakeupConfiguration")]
        [Description("In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Variant)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string GptWakeupSourceRef
        {
            get
            {
                return this._GptWakeupSourceRef.GetValue();
            }
            set
            {
                this._GptWakeupSourceRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._GptWakeupSourcePolling = new Parameter<bool>(this, "GptWakeupSourcePolling");
            this._GptWakeupSourceRef = new Parameter<string>(this, "GptWakeupSourceRef");
        }

      /// <summary>Get ContainerPropertyInformation</summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
          new ContainerPropertyInformation("GptWakeupSourcePolling", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling"}),
          new ContainerPropertyInformation("GptWakeupSourceRef", EnumPropertyType.Variant, new string[] { @"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef"})};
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
