using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfRxPdu")]
    [Description("represents a received PDU/frame")]
    ///<summary>
/// <AutosarShortName>LinIfRxPdu</AutosarShortName>
/// <AutosarMultiplicity>0..1</AutosarMultiplicity>
/// <AutosarDefinitionRef>/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu</AutosarDefinitionRef>
/// </summary>
    [UUIDAttribute(@"DSECUC:169d3774-8177-492a-b3ba-837d400f5eb8")]
    [ShortNameAttribute(@"LinIfRxPdu"), LowerMultiplicityAttribute(@"0"), UpperMultiplicityAttribute(@"1"), DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
    [Browsable(false), ContainerType(EnumContainerType.Module)]
    public class LinIfRxPdu : ContainerBase, ILinIfRxPdu
    {
        private Parameter<long> _LinIfRxPduId;
        private Parameter<string> _LinIfRxTargetPduName;
        private Parameter<string> _LinIfRxIndicationUL;
        private Parameter<EnumLinIfUserRxIndicationUL> _LinIfUserRxIndicationUL;
        private Parameter<string> _LinIfRxPduRef;
        public LinIfRxPdu()
        {
            _init();
        }
        public LinIfRxPdu(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        [Category("LinIfRxPdu"), Description(@"Identifier of the frame for the LIN Interface"), DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId"), MinValueAttribute("-9223372036854775808"), MaxValueAttribute("9223372036854775807"), SymbolicNameValueAttribute(true), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Fixed)]
        public Int64 LinIfRxPduId
        {
            get
            {
                return (Int64)( _LinIfRxPduId.GetValue()); 
            }
            set
            {
                _LinIfRxPduId.SetValue(value);
            }
        }
        [Category("LinIfRxPdu"), Description(@"Name of the Pdu in the upper layer."), DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName"), SymbolicNameValueAttribute(false), ParameterType(EnumParameterType.String), PropertyType(EnumPropertyType.Fixed)]
        public String LinIfRxTargetPduName
        {
            get
            {
                return (String)( _LinIfRxTargetPduName.GetValue()); 
            }
            set
            {
                _LinIfRxTargetPduName.SetValue(value);
            }
        }
        [Category("LinIfRxPdu"), Description(@"This parameter defines the name of the <User_RxIndication>. This parameter depends on the parameter LinIfUserRxIndicationUL."), DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxIndicationUL"), SymbolicNameValueAttribute(false), ParameterType(EnumParameterType.Reference), PropertyType(EnumPropertyType.Fixed)]
        public String LinIfRxIndicationUL
        {
            get
            {
                return (String)( _LinIfRxIndicationUL.GetValue()); 
            }
            set
            {
                _LinIfRxIndicationUL.SetValue(value);
            }
        }
        [Category("LinIfRxPdu"), Description(@"This parameter defines the upper layer (UL) module to which the indication of the successfully received LinIfRxPdu has to be routed via <User_RxIndication>."), DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfUserRxIndicationUL"), SymbolicNameValueAttribute(false), ParameterType(EnumParameterType.Enum), PropertyType(EnumPropertyType.Fixed)]
        public EnumLinIfUserRxIndicationUL LinIfUserRxIndicationUL
        {
            get
            {
                return (EnumLinIfUserRxIndicationUL)( _LinIfUserRxIndicationUL.GetValue()); 
            }
            set
            {
                _LinIfUserRxIndicationUL.SetValue(value);
            }
        }
        [Category("LinIfRxPdu"), Description(@"Reference to the PDU that is received in this frame."), DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef"), ParameterType(EnumParameterType.InstanceReference), PropertyType(EnumPropertyType.VendorDependent), DestinationRefAttribute(@"/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String LinIfRxPduRef
        {
            get
            {
                return (String)( _LinIfRxPduRef.GetValue()); 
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
            new ContainerPropertyInformation("LinIfRxPduId", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId" }),
            new ContainerPropertyInformation("LinIfRxTargetPduName", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName" }),
            new ContainerPropertyInformation("LinIfRxIndicationUL", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxIndicationUL" }),
            new ContainerPropertyInformation("LinIfUserRxIndicationUL", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfUserRxIndicationUL" }),
            new ContainerPropertyInformation("LinIfRxPduRef", EnumPropertyType.VendorDependent, new string[] { @"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef" })
,        };
        /// <summary>
        /// Sets container's naming
        /// </summary>
        /// <param name="name">container name</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Checks container's naming
        /// </summary>
        /// <param name="name">container name</param>
        /// <returns><c>true</c>, if given container name OK</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// DefinitionRef of Container
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        /// <summary>
        /// Container description
        /// </summary>
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
