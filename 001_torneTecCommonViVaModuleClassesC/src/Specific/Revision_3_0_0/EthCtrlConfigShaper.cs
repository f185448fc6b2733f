using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{

    /// <summary>
    /// Represents an EthCtrlConfigShaper in an EthCtrlConfig.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"EthCtrlConfigShaper")]
    [Description(@"Represents a Shaper an the egress side.")]
    [UUID(@"DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
    [ShortName(@"EthCtrlConfigShaper")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class EthCtrlConfigShaper : ContainerBase, IEthCtrlConfigShaper
    {
        private Parameter<Int64?> _EthCtrlConfigShaperIdleSlope;
        private Parameter<String> _EthCtrlConfigShaperPredecessorFifoRef;

        [Category(@"EthCtrlConfigShaper")]
        [Description(@"Defines the increase of credit in bits per second for the AVB shaper.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope")]
        [MinValue(@"0")]
        [MaxValue(@"18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Attribute)]
        public Int64? EthCtrlConfigShaperIdleSlope
        {
            get => _EthCtrlConfigShaperIdleSlope.GetValue();
            set => _EthCtrlConfigShaperIdleSlope.SetValue(value);
        }

        [Category(@"EthCtrlConfigShaper")]
        [Description(@"Reference to the fifo which is the predecessor for this shaper.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String EthCtrlConfigShaperPredecessorFifoRef
        {
            get => _EthCtrlConfigShaperPredecessorFifoRef.GetValue();
            set => _EthCtrlConfigShaperPredecessorFifoRef.SetValue(value);
        }



        #region IModuleContainer Implementations
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description
        {
            get => base.Description;
            set => base.Description = value;
        }
        #endregion


        #region Constructors
        public EthCtrlConfigShaper()
            : base()
        {
            _init();
        }

        public EthCtrlConfigShaper(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Initialization
        private void _init()
        {
            _EthCtrlConfigShaperIdleSlope = new Parameter<Int64?>(this, @"EthCtrlConfigShaperIdleSlope");
            _EthCtrlConfigShaperPredecessorFifoRef = new Parameter<String>(this, @"EthCtrlConfigShaperPredecessorFifoRef");
        }
        #endregion

        #region Property Information
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"EthCtrlConfigShaperIdleSlope", EnumPropertyType.Attribute, new string[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope" }),
            new ContainerPropertyInformation(@"EthCtrlConfigShaperPredecessorFifoRef", EnumPropertyType.Reference, new string[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef" })
        };
        #endregion
    }
}
