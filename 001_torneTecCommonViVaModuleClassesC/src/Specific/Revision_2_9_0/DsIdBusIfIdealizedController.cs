using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using Det = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("DsIdBusIfIdealizedController")]
    [System.ComponentModel.Description("Contains any information required about the simulated bus controller")]
    [UUID("DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488")]
    [ShortName("DsIdBusIfIdealizedController")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class DsIdBusIfIdealizedController : ContainerBase, Det.IDsIdBusIfIdealizedController
    {
        
        public DsIdBusIfIdealizedController()
        {
            _init();
        }
        
        public DsIdBusIfIdealizedController(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.Category("DsIdBusIfIdealizedController")]
        [System.ComponentModel.Description("The name of the physical channel the controller is connected to.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("TORNETEC_VEOS")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.Standard)]
        public string DsIdBusIfConnectedChannelName
        {
            get
            {
                return this._DsIdBusIfConnectedChannelName.GetValue();
            }
            set
            {
                this._DsIdBusIfConnectedChannelName.SetValue(value);
            }
        }

        [System.ComponentModel.Category("DsIdBusIfIdealizedController")]
        [System.ComponentModel.Description("The speed of the physical channel the controller is connected to in bits per second.")]
        [System.ComponentModel.DefaultValue("1000000")]
        [Origin("TORNETEC_VEOS")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelSpeed")]
        [MinValue("1000")]
        [MaxValue("10000000000")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Standard)]
        public long DsIdBusIfConnectedChannelSpeed
        {
            get
            {
                return this._DsIdBusIfConnectedChannelSpeed.GetValue();
            }
            set
            {
                this._DsIdBusIfConnectedChannelSpeed.SetValue(value);
            }
        }

        [System.ComponentModel.Category("DsIdBusIfIdealizedController")]
        [System.ComponentModel.Description("The name of the cluster the controller is connected to.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("TORNETEC_VEOS")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedClusterName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.Standard)]
        public string DsIdBusIfConnectedClusterName
        {
            get
            {
                return this._DsIdBusIfConnectedClusterName.GetValue();
            }
            set
            {
                this._DsIdBusIfConnectedClusterName.SetValue(value);
            }
        }

        [System.ComponentModel.Category("DsIdBusIfIdealizedController")]
        [System.ComponentModel.Description("The protocol which is simulated by this controller.\r\n\r\nFlexRay:   Simulate a FlexRay bus using the idealized bus protocol.")]
        [System.ComponentModel.DefaultValue("FlexRay")]
        [Origin("TORNETEC_VEOS")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfSimulatedProtocol")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Standard)]
        public Det.EnumDsIdBusIfSimulatedProtocol DsIdBusIfSimulatedProtocol
        {
            get
            {
                return this._DsIdBusIfSimulatedProtocol.GetValue();
            }
            set
            {
                this._DsIdBusIfSimulatedProtocol.SetValue(value);
            }
        }

        private Parameter<string> _DsIdBusIfConnectedChannelName;
        private Parameter<long> _DsIdBusIfConnectedChannelSpeed;
        private Parameter<string> _DsIdBusIfConnectedClusterName;
        private Parameter<Det.EnumDsIdBusIfSimulatedProtocol> _DsIdBusIfSimulatedProtocol;
        
        private void _init()
        {
            this._DsIdBusIfConnectedChannelName = new Parameter<string>(this, "DsIdBusIfConnectedChannelName");
            this._DsIdBusIfConnectedChannelName.SetValue("");
            this._DsIdBusIfConnectedChannelSpeed = new Parameter<long>(this, "DsIdBusIfConnectedChannelSpeed");
            this._DsIdBusIfConnectedChannelSpeed.SetValue(1000000L);
            this._DsIdBusIfConnectedClusterName = new Parameter<string>(this, "DsIdBusIfConnectedClusterName");
            this._DsIdBusIfSimulatedProtocol = new Parameter<Det.EnumDsIdBusIfSimulatedProtocol>(this, "DsIdBusIfSimulatedProtocol");
            this._DsIdBusIfSimulatedProtocol.SetValue(Det.EnumDsIdBusIfSimulatedProtocol.FlexRay);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }

        private static ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("DsIdBusIfConnectedChannelName", EnumPropertyType.Standard, new string[] {
                        "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelName"}),
            new ContainerPropertyInformation("DsIdBusIfConnectedChannelSpeed", EnumPropertyType.Standard, new string[] {
                        "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelSpeed"}),
            new ContainerPropertyInformation("DsIdBusIfConnectedClusterName", EnumPropertyType.Standard, new string[] {
                        "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedClusterName"}),
            new ContainerPropertyInformation("DsIdBusIfSimulatedProtocol", EnumPropertyType.Standard, new string[] {
                        "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfSimulatedProtocol"})};
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
