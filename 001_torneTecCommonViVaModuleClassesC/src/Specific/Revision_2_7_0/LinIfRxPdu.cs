using System;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfRxPdu")]
    [Description(@"represents a received PDU/frame")]
    [UUIDAttribute("DSECUC:5cd2fc2a-70ed-4db5-8a07-942acefb75ac")]
    [ShortNameAttribute("LinIfRxPdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.NodeContainer)]
    public partial class LinIfRxPdu : ContainerBase, ILinIfRxPdu
    {
        private Parameter<long> _LinIfRxPduId;
        
        [Category("LinIfRxPdu")]
        [Description(@"dentifier of the frame for the LIN Interface")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.IntegerParameter)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterProperty)]
        public long LinIfRxPduId
        {
            get
            {
                return this._LinIfRxPduId.GetValue();
            }
            set
            {
                 this._LinIfRxPduId.SetValue(value);
            }
        }
        private Parameter<string> _LinIfRxTargetPduName;
        
        [Category("LinIfRxPdu")]
        [Description(@"Name of the Pdu in the upper layer.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.StringParameter)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterProperty)]
        public string LinIfRxTargetPduName
        {
            get
            {
                return this._LinIfRxTargetPduName.GetValue();
            }
            set
            {
                 this._LinIfRxTargetPduName.SetValue(value);
            }
        }
        private Parameter<string> _LinIfRxPduRef;
        
        [Category("LinIfRxPdu")]
        [Description(@"Reference to the PDU that is received in this frame.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceParameter)]
        [PropertyTypeAttribute(EnumPropertyType.ReferenceProperty)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfRxPduRef
        {
            get
            {
                return this._LinIfRxPduRef.GetValue();
            }
            set
            {
                 this._LinIfRxPduRef.SetValue(value);
            }
        }
        public LinIfRxPdu() 
            : base()
        {
            _init();
        }
        
        public LinIfRxPdu(IContainerHome parent, string name) 
            : base(parent, name)
        {
            _init();
        }
        
        private void _init()
        {
            this._LinIfRxPduId = new Parameter<long>(this, "LinIfRxPduId");
            _LinIfRxPduId.SetValue(System.Convert.ToInt64(0));
            this._LinIfRxTargetPduName = new Parameter<string>(this, "LinIfRxTargetPduName");
            this._LinIfRxPduRef = new Parameter<string>(this, "LinIfRxPduRef");
        }
        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("LinIfRxPduId", EnumPropertyType.ParameterProperty, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId"}),
                new ContainerPropertyInformation("LinIfRxTargetPduName", EnumPropertyType.ParameterProperty, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName"}),
                new ContainerPropertyInformation("LinIfRxPduRef", EnumPropertyType.ReferenceProperty, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef"})};
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return DefinitionReference;
            }
        }
        string IModuleContainer.Description
        {
            get
            {
                return Description;
            }
            set
            {
                Description = value;
            }
        }
    }
}
