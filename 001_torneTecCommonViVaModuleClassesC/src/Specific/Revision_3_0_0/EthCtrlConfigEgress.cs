using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Configuration of one Ethernet controler egress behavior.<br/>
    /// <br/>Settings:<ul>
    /// <li>Lower Multiplicity = 1</li><li>Upper Multiplicity = 1</li><li>Definition Reference =
    /// "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress"</li><li>Type =
    /// "CONTAINER-DEF"</li><li>UUID = "DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f"</li></ul>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthCtrlConfigEgress")]
    [Description("Configuration of one Ethernet controler egress behavior.")]
    [UUID("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
    [ShortName("EthCtrlConfigEgress")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
    [Browsable(false)] // in cascade must not be visible
    [ContainerType(EnumContainerType.CONTAINER_DEF)]
    public class EthCtrlConfigEgress : ContainerBase, IEthCtrlConfigEgress
    {
        #region Fields
        Parameter<string> _EthCtrlConfigEgressLastSchedulerRef;

        Containers<EthCtrlConfigEgressFifo, IEthCtrlConfigEgressFifo> _EthCtrlConfigEgressFifo;

        Containers<EthCtrlConfigScheduler, IEthCtrlConfigScheduler> _EthCtrlConfigScheduler;

        Containers<EthCtrlConfigShaper, IEthCtrlConfigShaper> _EthCtrlConfigShaper;

        #endregion

        #region Constructor

        public EthCtrlConfigEgress()
        {
            _init();
        }

        public EthCtrlConfigEgress(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Reference to the scheduler which is the last in the egress structure.<br/>
        /// <br/>Settings:<ul>
        /// <li>Default Value = ""</li><li>Origin = "AUTOSAR_ECUC"</li><li>Lower Multiplicity =
        /// 1</li><li>Upper Multiplicity = 1</li><li>Definition Reference =
        /// "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef"</li><li>Type =
        /// "PARAM-CONF-CONTAINER-DEF"</li><li>UUID = ""</li><li>Value Type =
        /// "REFERENCE"</li><li>Destination-Type =
        /// "ECUC-PARAM-CONF-CONTAINER-DEF"</li><li>Destination-Ref =
        /// "/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler"</li><li>PropertyType =
        /// "Parameter"</li></ul>
        /// </summary>
        [Category("EthCtrlConfigEgress")]
        [Description("Reference to the scheduler which is the last in the egress structure.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyType(EnumPropertyType.File)]
        public string EthCtrlConfigEgressLastSchedulerRef
        {
            get
            {
                return _EthCtrlConfigEgressLastSchedulerRef.GetValue();
            }
            set
            {
                _EthCtrlConfigEgressLastSchedulerRef.SetValue(value);
            }
        }
        /// <summary>
        /// Represents a Fifo at the egress side.<br/>
        /// <br/>Settings:<ul>
        /// <li>Ignore On Browse = ""</li><li>Lower Multiplicity = 0</li><li>Upper Multiplicity =
        /// </li><li>Definition Reference =
        /// "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo"</li><li>Type
        /// = "PARAM-CONF-CONTAINER-DEF"</li><li>UUID =
        /// "DSECUC:56017d76-3873-4191-aaf1-968b91812b55"</li><li>PropertyType =
        /// "NestedContainerWithMultiplicity"</li></ul>
        /// </summary>
        [Browsable(false), Category("EthCtrlConfigEgressFifo")]
        [Description("Represents a Fifo at the egress side.")]
        [UUID("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
        [ShortName("EthCtrlConfigEgressFifo")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
        [PropertyType(EnumPropertyType.NestedContainerMultiplicity)]
        public IContainers<IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo
        {
            get
            {
                return _EthCtrlConfigEgressFifo;
            }
        }
        /// <summary>
        /// Represents a Scheduler on the egress side.<br/>
        /// <br/>Settings:<ul>
        /// <li>Ignore On Browse = ""</li><li>Lower Multiplicity = 1</li><li>Upper Multiplicity =
        /// </li><li>Definition Reference =
        /// "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler"</li><li>Type
        /// = "PARAM-CONF-CONTAINER-DEF"</li><li>UUID =
        /// "DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641"</li><li>PropertyType =
        /// "NestedContainerWithMultiplicity"</li></ul>
        /// </summary>
        [Browsable(false), Category("EthCtrlConfigScheduler")]
        [Description("Represents a Scheduler on the egress side.")]
        [UUID("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
        [ShortName("EthCtrlConfigScheduler")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
        [PropertyType(EnumPropertyType.NestedContainerMultiplicity)]
        public IContainers<IEthCtrlConfigScheduler> EthCtrlConfigScheduler
        {
            get
            {
                return _EthCtrlConfigScheduler;
            }
        }
        /// <summary>
        /// Represents a Shaper an the egress side.<br/>
        /// <br/>Settings:<ul>
        /// <li>Ignore On Browse = ""</li><li>Lower Multiplicity = 0</li><li>Upper Multiplicity =
        /// </li><li>Definition Reference =
        /// "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper"</li><li>Type
        /// = "PARAM-CONF-CONTAINER-DEF"</li><li>UUID =
        /// "DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87"</li><li>PropertyType =
        /// "NestedContainerWithMultiplicity"</li></ul>
        /// </summary>
        [Browsable(false), Category("EthCtrlConfigShaper")]
        [Description("Represents a Shaper an the egress side.")]
        [UUID("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
        [ShortName("EthCtrlConfigShaper")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
        [PropertyType(EnumPropertyType.NestedContainerMultiplicity)]
        public IContainers<IEthCtrlConfigShaper> EthCtrlConfigShaper
        {
            get
            {
                return _EthCtrlConfigShaper;
            }
        }

        #endregion

        #region Methods

        void _init()
        {
            _EthCtrlConfigEgressLastSchedulerRef = new Parameter<string>(this, "EthCtrlConfigEgressLastSchedulerRef");
            _EthCtrlConfigEgressFifo = new Containers<EthCtrlConfigEgressFifo, IEthCtrlConfigEgressFifo>(this, false);
            _EthCtrlConfigScheduler = new Containers<EthCtrlConfigScheduler, IEthCtrlConfigScheduler>(this, false);
            _EthCtrlConfigShaper = new Containers<EthCtrlConfigShaper, IEthCtrlConfigShaper>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
          new ContainerPropertyInformation("EthCtrlConfigEgressLastSchedulerRef", EnumPropertyType.File, ((IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef"}))),
          new ContainerPropertyInformation("EthCtrlConfigEgressFifo", EnumPropertyType.NestedContainerMultiplicity, ((IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo"}))),
          new ContainerPropertyInformation("EthCtrlConfigScheduler", EnumPropertyType.NestedContainerMultiplicity, ((IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler"}))),
          new ContainerPropertyInformation("EthCtrlConfigShaper", EnumPropertyType.NestedContainerMultiplicity, ((IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper"})))
        };

        // methods from the IModuleContainer and needed to make it visible for the user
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
