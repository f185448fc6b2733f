namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using global::torneTec.CmnEcuConfigBaseServices;


    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488")]
    [ShortName("DsIdBusIfIdealizedController")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController")]
    [Category("DsIdBusIfIdealizedController")]
    [Description("Contains any information required about the simulated bus controller")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleConfiguration)]
    public class DsIdBusIfIdealizedController : ContainerBase, IDsIdBusIfIdealizedController
    {
        #region Members

        private Parameter<string> _DsIdBusIfConnectedChannelName;
        /* STRING */

        private Parameter<long> _DsIdBusIfConnectedChannelSpeed;
        /* INTEGER */

        private Parameter<string> _DsIdBusIfConnectedClusterName;
        /* STRING */

        private Parameter<EnumDsIdBusIfSimulatedProtocol> _DsIdBusIfSimulatedProtocol;
        /* ENUMERATION as C# enum */

        #endregion

        #region Construction

        public DsIdBusIfIdealizedController()
        {
            _init();
        }

        public DsIdBusIfIdealizedController(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The name of the physical channel the controller is connected to.
        /// </summary>
        [Category("DsIdBusIfIdealizedController")]
        [Description("The name of the physical channel the controller is connected to.")]
        [DefaultValue("")]
        [Origin("TORNETEC_VEOS")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.User)]
        public System.String DsIdBusIfConnectedChannelName
        {
            get
            {
                return _DsIdBusIfConnectedChannelName.GetValue();
            }
            set
            {
                _DsIdBusIfConnectedChannelName.SetValue(value);
            }
        }
        /// <summary>
        /// The speed of the physical channel the controller is connected to in bits per second.
        /// </summary>
        [Category("DsIdBusIfIdealizedController")]
        [Description("The speed of the physical channel the controller is connected to in bits per second.")]
        [DefaultValue("1000000")]
        [Origin("TORNETEC_VEOS")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelSpeed")]
        [MinValue("1000")]
        [MaxValue("10000000000")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.User)]
        public System.Int64 DsIdBusIfConnectedChannelSpeed
        {
            get
            {
                return _DsIdBusIfConnectedChannelSpeed.GetValue();
            }
            set
            {
                _DsIdBusIfConnectedChannelSpeed.SetValue(value);
            }
        }
        /// <summary>
        /// The name of the cluster the controller is connected to.
        /// </summary>
        [Category("DsIdBusIfIdealizedController")]
        [Description("The name of the cluster the controller is connected to.")]
        [DefaultValue("")]
        [Origin("TORNETEC_VEOS")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedClusterName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.User)]
        public System.String DsIdBusIfConnectedClusterName
        {
            get
            {
                return _DsIdBusIfConnectedClusterName.GetValue();
            }
            set
            {
                _DsIdBusIfConnectedClusterName.SetValue(value);
            }
        }
        /// <summary>
        /// The protocol which is simulated by this controller.
        /// 
        /// FlexRay:   Simulate a FlexRay bus using the idealized bus protocol.
        /// </summary>
        [Category("DsIdBusIfIdealizedController")]
        [Description("The protocol which is simulated by this controller.\r\n\r\nFlexRay:   Simulate a FlexRay bus using the idealized bus protocol.")]
        [DefaultValue("FlexRay")]
        [Origin("TORNETEC_VEOS")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfSimulatedProtocol")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.User)]
        public EnumDsIdBusIfSimulatedProtocol DsIdBusIfSimulatedProtocol
        {
            get
            {
                return _DsIdBusIfSimulatedProtocol.GetValue();
            }
            set
            {
                _DsIdBusIfSimulatedProtocol.SetValue(value);
            }
        }
        #endregion

        #region Methods

        private void _init()
        {
            this._DsIdBusIfConnectedChannelName = new Parameter<string>(this, "DsIdBusIfConnectedChannelName");
            this._DsIdBusIfConnectedChannelName.SetValue("");
            this._DsIdBusIfConnectedChannelSpeed = new Parameter<long>(this, "DsIdBusIfConnectedChannelSpeed");
            this._DsIdBusIfConnectedChannelSpeed.SetValue(1000000L);
            this._DsIdBusIfConnectedClusterName = new Parameter<string>(this, "DsIdBusIfConnectedClusterName");
            this._DsIdBusIfSimulatedProtocol = new Parameter<EnumDsIdBusIfSimulatedProtocol>(this, "DsIdBusIfSimulatedProtocol");
            this._DsIdBusIfSimulatedProtocol.SetValue(EnumDsIdBusIfSimulatedProtocol.FlexRay);
        }



        #region Property handling

        /// <summary>
        /// Returns the default property information of this container as unmodifiable array.
        /// The array contains the identifiers of this container as specified in the UUID attribute of each public property.
        /// </summary>
        /// <returns>Container property information</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("DsIdBusIfConnectedChannelName", EnumPropertyType.User, new string[]{"/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelName"}),
            new ContainerPropertyInformation("DsIdBusIfConnectedChannelSpeed", EnumPropertyType.User, new string[]{"/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelSpeed"}),
            new ContainerPropertyInformation("DsIdBusIfConnectedClusterName", EnumPropertyType.User, new string[]{"/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedClusterName"}),
            new ContainerPropertyInformation("DsIdBusIfSimulatedProtocol", EnumPropertyType.User, new string[]{"/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfSimulatedProtocol"}) 
        };

        #endregion
        #region IModuleContainer

        /// <summary>
        /// Renames this moduleconfiguration (should only be called in C# AddDefinition scripts).
        /// </summary>
        /// <param name="name">Name</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Checks whether this container allows renaming.
        /// </summary>
        /// <param name="name">Name of the container</param>
        /// <returns>True if renaming is allowed, false otherwise</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Reference to the unique target definition
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return (base.DefinitionReference); }
        }

        /// <summary>
        /// Description
        /// </summary>
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion

        #endregion
    }
}
