#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfRxPdu")]
    [Description("represents a received PDU/frame")]
    [UUIDAttribute("DSECUC:169d3774-8177-492a-b3ba-837d400f5eb8")]
    [ShortNameAttribute("LinIfRxPdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/" +
        "LinIfRxPdu")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.StandardContainer)]
    public class LinIfRxPdu : ContainerBase, ILinIfRxPdu
    {
        private Parameter<long> _LinIfRxPduId;
        
        private Parameter<string> _LinIfRxTargetPduName;
        
        private Parameter<string> _LinIfRxIndicationUL;
        
        private Parameter<EnumLinIfUserRxIndicationUL> _LinIfUserRxIndicationUL;
        
        private Parameter<string> _LinIfRxPduRef;
        public LinIfRxPdu() : 
                base()
        {
            _init();
        }
        
        public LinIfRxPdu(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        [Category("LinIfRxPdu")]
        [Description("Identifier of the frame for the LIN Interface")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/" +
            "LinIfRxPdu/LinIfRxPduId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.IntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public long LinIfRxPduId
        {
            get
            {
                return _LinIfRxPduId.GetValue();
            }
            set
            {
                _LinIfRxPduId.SetValue(value);
            }
        }
        
        [Category("LinIfRxPdu")]
        [Description("Name of the Pdu in the upper layer.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/" +
            "LinIfRxPdu/LinIfRxTargetPduName")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.StringParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public string LinIfRxTargetPduName
        {
            get
            {
                return _LinIfRxTargetPduName.GetValue();
            }
            set
            {
                _LinIfRxTargetPduName.SetValue(value);
            }
        }
        
        [Category("LinIfRxPdu")]
        [Description("This parameter defines the name of the <User_RxIndication>. This parameter depends on" +
            " the parameter LinIfUserRxIndicationUL.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/" +
            "LinIfRxPdu/LinIfRxIndicationUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FunctionNameDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public string LinIfRxIndicationUL
        {
            get
            {
                return _LinIfRxIndicationUL.GetValue();
            }
            set
            {
                _LinIfRxIndicationUL.SetValue(value);
            }
        }
        
        [Category("LinIfRxPdu")]
        [Description("This parameter defines the upper layer (UL) module to which the indication of the su" +
            "ccessfully received LinIfRxPdu has to be routed via <User_RxIndication>.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/" +
            "LinIfRxPdu/LinIfUserRxIndicationUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public EnumLinIfUserRxIndicationUL LinIfUserRxIndicationUL
        {
            get
            {
                return _LinIfUserRxIndicationUL.GetValue();
            }
            set
            {
                _LinIfUserRxIndicationUL.SetValue(value);
            }
        }
        
        [Category("LinIfRxPdu")]
        [Description("Reference to the PDU that is received in this frame.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/" +
            "LinIfRxPdu/LinIfRxPduRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Link)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfRxPduRef
        {
            get
            {
                return _LinIfRxPduRef.GetValue();
            }
            set
            {
                _LinIfRxPduRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            _LinIfRxPduId = new Parameter<long>(this, "LinIfRxPduId");
            _LinIfRxPduId.SetValue(0L);
            _LinIfRxTargetPduName = new Parameter<string>(this, "LinIfRxTargetPduName");
            _LinIfRxIndicationUL = new Parameter<string>(this, "LinIfRxIndicationUL");
            _LinIfUserRxIndicationUL = new Parameter<EnumLinIfUserRxIndicationUL>(this, "LinIfUserRxIndicationUL");
            _LinIfRxPduRef = new Parameter<string>(this, "LinIfRxPduRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfRxPduId", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxP" +
                            "du/LinIfRxPduId"}),
                new ContainerPropertyInformation("LinIfRxTargetPduName", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxP" +
                            "du/LinIfRxTargetPduName"}),
                new ContainerPropertyInformation("LinIfRxIndicationUL", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxP" +
                            "du/LinIfRxIndicationUL"}),
                new ContainerPropertyInformation("LinIfUserRxIndicationUL", EnumPropertyType.Standard, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxP" +
                            "du/LinIfUserRxIndicationUL"}),
                new ContainerPropertyInformation("LinIfRxPduRef", EnumPropertyType.Link, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxP" +
                            "du/LinIfRxPduRef"})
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
    }
}

#pragma warning restore 1591
