namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

    /// <summary />
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiServicePoint")]
    [Description("Defines a service point. Service points are generated into a define DsRpt_SvcIf_[Name], which can be used as a reference to the service id, if it shall be set automatically.")]
    [UUIDAttribute("DSECUC:e4f0a424-d057-4a14-a9ce-cdac194e1d6b")]
    [ShortNameAttribute("RptSiServicePoint")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("65535")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.PARAMETERHOLDER)]
    public class RptSiServicePoint : ContainerBase, IRptSiServicePoint
    {
        /// <summary />
        private Parameter<string> _RptSiDisplayIdentifier;

        /// <summary />
        private Parameter<long?> _RptSiEventId;

        /// <summary />
        private Parameter<string> _RptSiEventTaskRef;

        /// <summary />
        public RptSiServicePoint () : base()
        {
            _init();
        }

        /// <summary />
        public RptSiServicePoint (IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary />
        [Category("RptSiServicePoint")]
        [Description("Defines the display identifier, i.e. the name to display for the event in the target variable description file.\r\nLeave this value empty to use the name of the container.")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [DefaultValueAttribute("")]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
        public string RptSiDisplayIdentifier
        {
            get
            {
                return _RptSiDisplayIdentifier.GetValue();
            }

            set
            {
                _RptSiDisplayIdentifier.SetValue(value);
            }
        }

        /// <summary />
        [Category("RptSiServicePoint")]
        [Description("The unique id of the service point.\r\nSet this value to 0 or leave empty to use an automatic value.")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [DefaultValueAttribute("0")]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
        public long? RptSiEventId
        {
            get
            {
                return _RptSiEventId.GetValue();
            }

            set
            {
                _RptSiEventId.SetValue(value);
            }
        }

        /// <summary />
        [Category("RptSiServicePoint")]
        [Description("Reference to the task this service event is triggered in. If there is no reference set, the event will be considered as asynchronous.")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [DefaultValueAttribute("")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-CONTAINER-DEF")]
        public string RptSiEventTaskRef
        {
            get
            {
                return _RptSiEventTaskRef.GetValue();
            }

            set
            {
                _RptSiEventTaskRef.SetValue(value);
            }
        }

        /// <summary />
        private void _init ()
        {
            _RptSiDisplayIdentifier = new Parameter<string>(this, "RptSiDisplayIdentifier");
            _RptSiEventId = new Parameter<long?>(this, "RptSiEventId");
            _RptSiEventTaskRef = new Parameter<string>(this, "RptSiEventTaskRef");
        }
        /// <summary />
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation ()
        {
            return propertyInformation;
        }

        /// <summary />
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        {
            new ContainerPropertyInformation("RptSiDisplayIdentifier", EnumPropertyType.PARAMETER, new string[] { "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier" }),
            new ContainerPropertyInformation("RptSiEventId", EnumPropertyType.PARAMETER, new string[] { "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId" }),
            new ContainerPropertyInformation("RptSiEventTaskRef", EnumPropertyType.REFERENCE, new string[] { "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef" }),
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
