using System.ComponentModel;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// Function pointer to callback function (for wakeup notification).
    /// </summary>
    [Category("GptWakeupConfiguration")]
    [Description("Function pointer to callback function (for wakeup notification).")]
    [UUID("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
    [ShortName("GptWakeupConfiguration")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.MODULE)]
    public class GptWakeupConfiguration : ContainerBase, IGptWakeupConfiguration
    {
        #region Constructors

        /// <summary />
        public GptWakeupConfiguration() : base()
        {
            initParameters();
        }

        /// <summary />
        public GptWakeupConfiguration(IContainerHome parent, string name) : base(parent, name)
        {
            initParameters();
        }
        #endregion Constructors

        #region Parameters

        private Parameter<bool> _GptWakeupSourcePolling;
        /// <summary>
        /// This parameter describes if the wakeup source needs polling.
        /// </summary>
        [Category("GptWakeupConfiguration")]
        [Description("This parameter describes if the wakeup source needs polling.")]
        [DefaultValue("")]
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.STANDARD)]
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

        private Parameter<string> _GptWakeupSourceRef;
        /// <summary>
        /// In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.
        /// </summary>
        [Category("GptWakeupConfiguration")]
        [Description("In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef")]
        [ParameterType(EnumParameterType.STRING_REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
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
        #endregion Parameters

        #region Initialization

        private void initParameters()
        {
            _GptWakeupSourcePolling = new Parameter<bool>(this, "GptWakeupSourcePolling");
            _GptWakeupSourceRef = new Parameter<string>(this, "GptWakeupSourceRef");
        }
        #endregion Initialization

        #region Property information

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("GptWakeupSourcePolling", EnumPropertyType.STANDARD, 
                new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling"
                }
            ),
            new ContainerPropertyInformation("GptWakeupSourceRef", EnumPropertyType.REFERENCE, 
                new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef"
                }
            )
        };

        /// <inheritdoc/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
        #endregion Property information
        #region IMOD explicit interface implementations

        void IModuleContainer.SetName(string name) => base.SetName(name);

        bool IModuleContainer.CheckSetName(string name) => base.CheckSetName(name);

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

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
        #endregion IMOD explicit interface implementations
}
}
