namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using System.Linq;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    /// <summary>
    /// This container contains the configuration (parameters) of an adressed CAN controller by an underlying CAN Driver module. This container is configurable per CAN controller.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfCtrlCfg")]
    [Description("This container contains the configuration (parameters) of an adressed CAN controller by an underlying CAN Driver module. This container is configurable per CAN controller.")]
    [UUIDAttribute("DSECUC:26aa2f8b-36b1-4832-9837-a7a62f6c4a03")]
    [ShortNameAttribute("CanIfCtrlCfg")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.module)]
    public class CanIfCtrlCfg : ContainerBase, ICanIfCtrlCfg, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        #region private variablen
        private Parameter<long> _CanIfCtrlId;

        private Parameter<bool> _CanIfCtrlWakeupSupport;

        private Parameter<string> _CanIfCtrlCanCtrlRef;

        #endregion private variablen
        #region constructors
        public CanIfCtrlCfg()
        {
            _init();
        }

        public CanIfCtrlCfg(IContainerHome parent, string name) :
    base(parent, name)
        {
            _init();
        }
        #endregion constructors

        #region properties
        /// <summary>
        /// This parameter abstracts from the CAN Driver specific parameter Controller. Each controller of all connected CAN Driver modules shall be assigned to one specific ControllerId of the CanIf.
        /// </summary>
        [Category("CanIfCtrlCfg")]
        [Description("This parameter abstracts from the CAN Driver specific parameter Controller. Each controller of all connected CAN Driver modules shall be assigned to one specific ControllerId of the CanIf.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyUsedByVIVA)]
        public long CanIfCtrlId
        {
            get
            {
                return _CanIfCtrlId.GetValue();
            }
            set
            {
                _CanIfCtrlId.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines if a respective controller of the referenced CAN Driver modules is queriable for wake up events.
        /// </summary>
        [Category("CanIfCtrlCfg")]
        [Description("This parameter defines if a respective controller of the referenced CAN Driver modules is queriable for wake up events.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlWakeupSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyUsedByVIVA)]
        public bool CanIfCtrlWakeupSupport
        {
            get
            {
                return _CanIfCtrlWakeupSupport.GetValue();
            }
            set
            {
                _CanIfCtrlWakeupSupport.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter references to the logical handle of the underlying CAN controller from the CAN Driver module to be served by the CAN Interface module. The following parameters of CanController config container shall be referenced by this link: CanControllerId, CanWakeupSourceRef
        /// </summary>
        [Category("CanIfCtrlCfg")]
        [Description("This parameter references to the logical handle of the underlying CAN controller from the CAN Driver module to be served by the CAN Interface module. The following parameters of CanController config container shall be referenced by this link: CanControllerId, CanWakeupSourceRef")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlCanCtrlRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.PropertyNotUsedByVIVA)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCtrlCanCtrlRef
        {
            get
            {
                return _CanIfCtrlCanCtrlRef.GetValue();
            }
            set
            {
                _CanIfCtrlCanCtrlRef.SetValue(value);
            }
        }

        #endregion properties

        #region private functions
        private void _init()
        {

            _CanIfCtrlId = new Parameter<long>(this, "CanIfCtrlId");
            _CanIfCtrlWakeupSupport = new Parameter<bool>(this, "CanIfCtrlWakeupSupport");
            _CanIfCtrlWakeupSupport.SetValue(false);
            _CanIfCtrlCanCtrlRef = new Parameter<string>(this, "CanIfCtrlCanCtrlRef");
        }

        #endregion private functions
        #region interface related public functions
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
   new ContainerPropertyInformation(@"CanIfCtrlId", EnumPropertyType.PropertyUsedByVIVA, new string[]{ @"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlId" }),
   new ContainerPropertyInformation(@"CanIfCtrlWakeupSupport", EnumPropertyType.PropertyUsedByVIVA, new string[]{ @"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlWakeupSupport" }),
   new ContainerPropertyInformation(@"CanIfCtrlCanCtrlRef", EnumPropertyType.PropertyNotUsedByVIVA, new string[]{ @"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlCanCtrlRef" }),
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

        #endregion interface related public functions
    }
}
