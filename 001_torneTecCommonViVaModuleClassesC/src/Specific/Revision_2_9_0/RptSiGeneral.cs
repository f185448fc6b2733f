namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

    /// <summary />
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiGeneral")]
    [Description("Contains the general configuration parameters of the Rapid Prototyping Service Interface module.")]
    [UUIDAttribute("DSECUC:43e401ba-9eef-4455-8c91-6714b7768f33")]
    [ShortNameAttribute("RptSiGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.PARAMETERHOLDER)]
    public class RptSiGeneral : ContainerBase, IRptSiGeneral
    {
        /// <summary />
        private Parameter<bool> _RptSiXcpAddressOffsetSupport;

        /// <summary />
        private Parameter<long> _RptSiInternalBypassTcpServicePort;

        /// <summary />
        public RptSiGeneral () : base()
        {
            _init();
        }

        /// <summary />
        public RptSiGeneral (IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary />
        [Category("RptSiGeneral")]
        [Description("Enables or disables the support of XCP address offsets. The address offset itself is not editable and will be determined by the simulation platform. If XCP address offsets are enabled, XCP address extensions can still be used. The usage of XCP address offsets is not recommended.")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [DefaultValueAttribute("false")]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
        public bool RptSiXcpAddressOffsetSupport
        {
            get
            {
                return _RptSiXcpAddressOffsetSupport.GetValue();
            }

            set
            {
                _RptSiXcpAddressOffsetSupport.SetValue(value);
            }
        }

        /// <summary />
        [Category("RptSiGeneral")]
        [Description("")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("TORNETEC_SIM")]
        [MinValueAttribute("1024")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [DefaultValueAttribute("25500")]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
        public long RptSiInternalBypassTcpServicePort
        {
            get
            {
                return _RptSiInternalBypassTcpServicePort.GetValue();
            }

            set
            {
                _RptSiInternalBypassTcpServicePort.SetValue(value);
            }
        }

        /// <summary />
        private void _init ()
        {
            _RptSiXcpAddressOffsetSupport = new Parameter<bool>(this, "RptSiXcpAddressOffsetSupport");
            _RptSiXcpAddressOffsetSupport.SetValue(false);
            _RptSiInternalBypassTcpServicePort = new Parameter<long>(this, "RptSiInternalBypassTcpServicePort");
            _RptSiInternalBypassTcpServicePort.SetValue(25500L);
        }
        /// <summary />
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation ()
        {
            return propertyInformation;
        }

        /// <summary />
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        {
            new ContainerPropertyInformation("RptSiXcpAddressOffsetSupport", EnumPropertyType.PARAMETER, new string[] { "/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport" }),
            new ContainerPropertyInformation("RptSiInternalBypassTcpServicePort", EnumPropertyType.PARAMETER, new string[] { "/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort" }),
        };

        /// <summary />
        void IModuleContainer.SetName (string name)
        {
            base.SetName(name);
        }

        /// <summary />
        bool IModuleContainer.CheckSetName (string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary />
        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        /// <summary />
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
