#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    /// <summary>
    /// Represents a Shaper an the egress side.
    /// </summary>
    [Browsable(false)]
    [UUIDAttribute("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
    [ShortNameAttribute("EthCtrlConfigShaper")]
    [Category("EthCtrlConfigShaper")]
    [DescriptionAttribute(@"Represents a Shaper an the egress side.")]
    [ContainerTypeAttribute(EnumContainerType.Concrete)]
    [UpperMultiplicityAttribute("")]
    [LowerMultiplicityAttribute("0")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class EthCtrlConfigShaper : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlConfigShaper
    {
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("EthCtrlConfigShaperIdleSlope", EnumPropertyType.Parameter, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope" }),
            new ContainerPropertyInformation("EthCtrlConfigShaperPredecessorFifoRef", EnumPropertyType.Reference, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef" }),
        };

        #region FieldDeclarations

        private Parameter<Nullable<Int64>> _EthCtrlConfigShaperIdleSlope;
        private Parameter<String> _EthCtrlConfigShaperPredecessorFifoRef;

        #endregion

        #region Constructors

        public EthCtrlConfigShaper()
            : base()
        {
            _init();
        }

        public EthCtrlConfigShaper(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }

        #endregion

        #region PublicOrInternal

        #region Parameters

        /// <summary>
        /// Defines the increase of credit in bits per second for the AVB shaper.
        /// </summary>
        [Category("EthCtrlConfigShaper")]
        [DescriptionAttribute(@"Defines the increase of credit in bits per second for the AVB shaper.")]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope")]
        [DefaultValue("")]
        public Nullable<Int64> EthCtrlConfigShaperIdleSlope
        {
        	get { return _EthCtrlConfigShaperIdleSlope.GetValue(); }
        	set { _EthCtrlConfigShaperIdleSlope.SetValue(value); }
        }

        /// <summary>
        /// Reference to the fifo which is the predecessor for this shaper.
        /// </summary>
        [Category("EthCtrlConfigShaper")]
        [DescriptionAttribute(@"Reference to the fifo which is the predecessor for this shaper.")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef")]
        [DefaultValue("")]
        public String EthCtrlConfigShaperPredecessorFifoRef
        {
        	get { return _EthCtrlConfigShaperPredecessorFifoRef.GetValue(); }
        	set { _EthCtrlConfigShaperPredecessorFifoRef.SetValue(value); }
        }

        #endregion
        
        #endregion

        #region PrivateOrProtected

        private void _init()
        {
            _EthCtrlConfigShaperIdleSlope = new Parameter<Nullable<Int64>>(this, "EthCtrlConfigShaperIdleSlope");
            _EthCtrlConfigShaperPredecessorFifoRef = new Parameter<String>(this, "EthCtrlConfigShaperPredecessorFifoRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion
        
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        Boolean IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        
        String IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
