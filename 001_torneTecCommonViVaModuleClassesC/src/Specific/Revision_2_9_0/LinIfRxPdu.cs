namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  using System.Collections.Generic;
  using System.Linq;
  using torneTec.CmnEcuConfigBaseServices;
  using System.CodeDom.Compiler;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
  

    /// <summary>
    /// represents a received PDU/frame
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [System.ComponentModel.Category("LinIfRxPdu")]
    [System.ComponentModel.Description("represents a received PDU/frame")]
    [UUIDAttribute("DSECUC:5cd2fc2a-70ed-4db5-8a07-942acefb75ac")]
    [ShortNameAttribute("LinIfRxPdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class LinIfRxPdu : ContainerBase , ILinIfRxPdu
    {
        public LinIfRxPdu()
        {
            _init();
        }

        public LinIfRxPdu(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This method can be used to read the property information from LinIfRxPdu.
        /// It can be used when searching for a suitable ComplexValueType class that can be used for complex value creation.
        /// </summary>
        /// <returns>Enumeration of ContainerPropertyInformation containing details of all the properties in LinIfRxPdu</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
               new ContainerPropertyInformation("LinIfRxPduId",EnumPropertyType.Parameter,new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId"} ) ,
               new ContainerPropertyInformation("LinIfRxTargetPduName",EnumPropertyType.Parameter,new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName"} ) ,
               new ContainerPropertyInformation("LinIfRxPduRef",EnumPropertyType.Reference,new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef"} )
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
          get
          {
            return base.Description;
          }
          set
          {
            base.Description = value;
          }
        }

        private Parameter<long> _LinIfRxPduId;

        /// <summary>
        /// dentifier of the frame for the LIN Interface
        /// </summary>
        [System.ComponentModel.Category("LinIfRxPdu")]
        [System.ComponentModel.Description("dentifier of the frame for the LIN Interface")]
        [System.ComponentModel.DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long LinIfRxPduId {
            get {
                return _LinIfRxPduId.GetValue();
            }
            set {
                _LinIfRxPduId.SetValue(value);
            }
        }

        private Parameter<string> _LinIfRxTargetPduName;

        /// <summary>
        /// Name of the Pdu in the upper layer.
        /// </summary>
        [System.ComponentModel.Category("LinIfRxPdu")]
        [System.ComponentModel.Description("Name of the Pdu in the upper layer.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string LinIfRxTargetPduName {
            get {
                return _LinIfRxTargetPduName.GetValue();
            }
            set {
                _LinIfRxTargetPduName.SetValue(value);
            }
        }

        private Parameter<string> _LinIfRxPduRef;

        /// <summary>
        /// Reference to the PDU that is received in this frame.
        /// </summary>
        [System.ComponentModel.Category("LinIfRxPdu")]
        [System.ComponentModel.Description("Reference to the PDU that is received in this frame.")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfRxPduRef {
            get {
                return _LinIfRxPduRef.GetValue();
            }
            set {
                _LinIfRxPduRef.SetValue(value);
            }
        }

        private void _init()
        {
            _LinIfRxPduId = new Parameter<long>(this, "LinIfRxPduId");
            _LinIfRxPduId.SetValue((long)0);
            _LinIfRxTargetPduName = new Parameter<string>(this, "LinIfRxTargetPduName");
            _LinIfRxPduRef = new Parameter<string>(this, "LinIfRxPduRef");
        }
    }
}
