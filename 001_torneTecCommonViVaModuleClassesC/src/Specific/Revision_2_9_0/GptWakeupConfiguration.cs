namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Function pointer to callback function (for wakeup notification).
    /// </summary>
    /// <remarks>
    /// Multiplicity: 0..1
    /// </remarks>
    [UUID("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
    [ShortName("GptWakeupConfiguration")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
    [ContainerType(EnumContainerType.InternalNode)]
    [Browsable(false)]
    [Category("GptWakeupConfiguration")]
    [Description("Function pointer to callback function (for wakeup notification).")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class GptWakeupConfiguration : ContainerBase, IGptWakeupConfiguration
    {
        #pragma warning disable 0169
#pragma warning disable 0649

        /// <summary>
        /// This parameter describes if the wakeup source needs polling.
        /// </summary>
        [Origin("TORNETEC_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Standard)]
        [Category("GptWakeupConfiguration")]
        [Description("This parameter describes if the wakeup source needs polling.")]
        [DefaultValue("")]
        public bool GptWakeupSourcePolling
        {
            get {
                return _GptWakeupSourcePolling.GetValue();
            }
            set {
                _GptWakeupSourcePolling.SetValue(value);
            }
        }

        /// <summary>
        /// In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.
        /// </summary>
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Optional)]
        [Category("GptWakeupConfiguration")]
        [Description("In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.")]
        [DefaultValue("")]
        public string GptWakeupSourceRef
        {
            get {
                return _GptWakeupSourceRef.GetValue();
            }
            set {
                _GptWakeupSourceRef.SetValue(value);
            }
        }

        private Parameter<bool> _GptWakeupSourcePolling;
        private Parameter<string> _GptWakeupSourceRef;
        #pragma warning restore 0169
#pragma warning restore 0649

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public GptWakeupConfiguration() : base()
        {
            _init();
        }

        /// <summary>
        /// Constructor for setting parent and name.
        /// </summary>
        /// <param name="parent"> An IContainerHome.</param>
        /// <param name="name"> A string.</param>
        public GptWakeupConfiguration(IContainerHome parent, string name) : base(parent, name) 
        {
            _init();
        }

        #endregion // Constructor

        #region ContainerPropertyInformation

        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        {
            new ContainerPropertyInformation("GptWakeupSourcePolling", EnumPropertyType.Standard,
                                             new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling" }),
            new ContainerPropertyInformation("GptWakeupSourceRef", EnumPropertyType.Optional,
                                             new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef" })
        };

        /// <summary>
        /// This function returns a collection of property information.
        /// </summary>
        /// <returns> A collection of ContainerPropertyInformation.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion ContainerPropertyInformation

        private void _init()
        {
            _GptWakeupSourcePolling = new Parameter<bool>(this, "GptWakeupSourcePolling");
            _GptWakeupSourceRef = new Parameter<string>(this, "GptWakeupSourceRef");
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
