using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfDriverConfig")]
    [Description("Configuration parameters for all the underlying CAN drivers are aggregated under this container.")]
    [UUID(@"DSECUC:12105e87-41d0-4294-88fb-23dc899d8c7e")]
    [ShortName(@"CanIfDriverConfig")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfDriverConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class CanIfDriverConfig : ContainerBase
        ,ICanIfDriverConfig
    {
        #region Variables
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfBusoffNotification;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfReceiveIndication;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfTransmitCancellation;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfTxConfirmation;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfWakeupNotification;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanIfDriverNameRef;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanIfInitHohConfigRef;

        #endregion
        #region Constructors
        
        public CanIfDriverConfig() : 
                base()
        {
            _init();
        }
        
        public CanIfDriverConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        [Category("CanIfDriverConfig")]
        [Description(@"Selects whether BusOff indication notification is supported.

                                True: Enabled
                                False: Disabled")]
        [DefaultValue(@"false")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfBusoffNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Normal)]
        public bool CanIfBusoffNotification
        {
            get
            {
                return _CanIfBusoffNotification.GetValue();
            }
            set
            {
                _CanIfBusoffNotification.SetValue(value);
            }
        }
        
        [Category("CanIfDriverConfig")]
        [Description(@"Selects whether receive indication notification is supported.

                                True: Enabled
                                False: Disabled")]
        [DefaultValue(@"false")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfReceiveIndication")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Normal)]
        public bool CanIfReceiveIndication
        {
            get
            {
                return _CanIfReceiveIndication.GetValue();
            }
            set
            {
                _CanIfReceiveIndication.SetValue(value);
            }
        }
        
        [Category("CanIfDriverConfig")]
        [Description(@"Selects whether transmit cancellation is supported.

                                True: Enabled
                                False: Disabled")]
        [DefaultValue(@"false")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTransmitCancellation")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Normal)]
        public bool CanIfTransmitCancellation
        {
            get
            {
                return _CanIfTransmitCancellation.GetValue();
            }
            set
            {
                _CanIfTransmitCancellation.SetValue(value);
            }
        }
        
        [Category("CanIfDriverConfig")]
        [Description(@"Selects whether transmit confirmation notification is supported.")]
        [DefaultValue(@"false")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTxConfirmation")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Normal)]
        public bool CanIfTxConfirmation
        {
            get
            {
                return _CanIfTxConfirmation.GetValue();
            }
            set
            {
                _CanIfTxConfirmation.SetValue(value);
            }
        }
        
        [Category("CanIfDriverConfig")]
        [Description(@"Selects whether wakeup indication notification is supported.

                                True: Enabled
                                False: Disabled")]
        [DefaultValue(@"false")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfWakeupNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.Normal)]
        public bool CanIfWakeupNotification
        {
            get
            {
                return _CanIfWakeupNotification.GetValue();
            }
            set
            {
                _CanIfWakeupNotification.SetValue(value);
            }
        }
        
        [Category("CanIfDriverConfig")]
        [Description(@"CAN Interface Driver Reference.

                                This reference can be used to get any information (Ex. Driver Name, Vendor ID) from the CAN driver.

                                The CAN Driver name can be derived from the ShortName of the CAN driver module.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfDriverNameRef")]
        [ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.Link)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Can/CanGeneral", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfDriverNameRef
        {
            get
            {
                return _CanIfDriverNameRef.GetValue();
            }
            set
            {
                _CanIfDriverNameRef.SetValue(value);
            }
        }
        
        [Category("CanIfDriverConfig")]
        [Description(@"Reference to the Init Hoh Configuration")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfInitHohConfigRef")]
        [ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.Link)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfInitHohConfigRef
        {
            get
            {
                return _CanIfInitHohConfigRef.GetValue();
            }
            set
            {
                _CanIfInitHohConfigRef.SetValue(value);
            }
        }
        #endregion

        #region PrivateMethods

        private void _init()
        {
            _CanIfBusoffNotification = new Parameter<bool>(this, "CanIfBusoffNotification");
            _CanIfBusoffNotification.SetValue(false);
            
            _CanIfReceiveIndication = new Parameter<bool>(this, "CanIfReceiveIndication");
            _CanIfReceiveIndication.SetValue(false);
            
            _CanIfTransmitCancellation = new Parameter<bool>(this, "CanIfTransmitCancellation");
            _CanIfTransmitCancellation.SetValue(false);
            
            _CanIfTxConfirmation = new Parameter<bool>(this, "CanIfTxConfirmation");
            _CanIfTxConfirmation.SetValue(false);
            
            _CanIfWakeupNotification = new Parameter<bool>(this, "CanIfWakeupNotification");
            _CanIfWakeupNotification.SetValue(false);
            
            _CanIfDriverNameRef = new Parameter<string>(this, "CanIfDriverNameRef");
            
            _CanIfInitHohConfigRef = new Parameter<string>(this, "CanIfInitHohConfigRef");
        }

        #endregion
        #region ContainerPropertyInformation
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("CanIfBusoffNotification", EnumPropertyType.Normal,
             new string[] { @"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfBusoffNotification" }),
            new ContainerPropertyInformation("CanIfReceiveIndication", EnumPropertyType.Normal,
             new string[] { @"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfReceiveIndication" }),
            new ContainerPropertyInformation("CanIfTransmitCancellation", EnumPropertyType.Normal,
             new string[] { @"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTransmitCancellation" }),
            new ContainerPropertyInformation("CanIfTxConfirmation", EnumPropertyType.Normal,
             new string[] { @"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTxConfirmation" }),
            new ContainerPropertyInformation("CanIfWakeupNotification", EnumPropertyType.Normal,
             new string[] { @"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfWakeupNotification" }),
            new ContainerPropertyInformation("CanIfDriverNameRef", EnumPropertyType.Link,
             new string[] { @"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfDriverNameRef" }),
            new ContainerPropertyInformation("CanIfInitHohConfigRef", EnumPropertyType.Link,
             new string[] { @"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfInitHohConfigRef" })};
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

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
