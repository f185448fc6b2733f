using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [Browsable(false)]
    [Category("LinIfTxPdu")]
    [Description("represents a transmitted PDU/frame")]
    [UUIDAttribute("DSECUC:0491b195-08e2-44b9-98c5-9fe418f21184")]
    [ShortNameAttribute("LinIfTxPdu")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
    [UpperMultiplicityAttribute("1")]
    [LowerMultiplicityAttribute("0")]
    [ContainerType(EnumContainerType.DefinitionRef)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfTxPdu : ContainerBase, ILinIfTxPdu
    {
        private Parameter<long> _LinIfTxPduId;

        private Parameter<string> _LinIfTxTargetPduName;

        private Parameter<string> _LinIfTxPduRef;

        public LinIfTxPdu()
        {
            this._init();
        }

        public LinIfTxPdu(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [Category("LinIfTxPdu")]
        [Description("Identifier of the frame for the upper layer.\r\n\r\n                                                                This id is only relevant for sporadic frames.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValue(true)]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId")]
        [ParameterTypeAttribute(EnumParameterType.IntegerLabel)]
        [PropertyTypeAttribute(EnumPropertyType.LocalContainer)]
        public long LinIfTxPduId
        {
            get
            {
                return this._LinIfTxPduId.GetValue();
            }
            set
            {
                this._LinIfTxPduId.SetValue(value);
            }
        }

        [Category("LinIfTxPdu")]
        [Description("References the PDU name in the upper layer.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [SymbolicNameValue(true)]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName")]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.LocalContainer)]
        public string LinIfTxTargetPduName
        {
            get
            {
                return this._LinIfTxTargetPduName.GetValue();
            }
            set
            {
                this._LinIfTxTargetPduName.SetValue(value);
            }
        }

        [Category("LinIfTxPdu")]
        [Description("Reference to the PDU that is transmitted in this frame.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfTxPduRef
        {
            get
            {
                return this._LinIfTxPduRef.GetValue();
            }
            set
            {
                this._LinIfTxPduRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._LinIfTxPduId = new Parameter<long>(this, "LinIfTxPduId");
            this._LinIfTxPduId.SetValue(0);
            this._LinIfTxTargetPduName = new Parameter<string>(this, "LinIfTxTargetPduName");
            this._LinIfTxPduRef = new Parameter<string>(this, "LinIfTxPduRef");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return LinIfTxPdu.propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfTxPduId", EnumPropertyType.LocalContainer, new string[] {
                                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId"}),
                new ContainerPropertyInformation("LinIfTxTargetPduName", EnumPropertyType.LocalContainer, new string[] {
                                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName"}),
                new ContainerPropertyInformation("LinIfTxPduRef", EnumPropertyType.Reference, new string[] {
                                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef"})};

        #region ILinIfTxPdu Members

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

        #endregion
    }
}
