/*
 * Models a shaper on the egress side of an Ethernet controller as a configuration container
 * holding an optional idle slope and a required reference to the FIFO that feeds it. Both values
 * are kept in Parameter objects that _init builds from either constructor, and the public
 * properties go only through their GetValue and SetValue. GetPropertyInformation reports the two
 * members by name, kind and definition path, while the IModuleContainer members pass through to
 * ContainerBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;


using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;




namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// Represents a Shaper an the egress side.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigShaper")]
    [global::System.ComponentModel.DescriptionAttribute("Represents a Shaper an the egress side.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigShaper")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.AUTOSAR_ECUC)]
    public class EthCtrlConfigShaper : ContainerBase, IEthCtrlConfigShaper
    {

        /// <summary>
        /// Nullable because the attributes make the idle slope optional with a lower multiplicity
        /// of 0, so null and a slope of 0 are distinct states.
        /// </summary>
        private Parameter<Nullable<Int64>> _EthCtrlConfigShaperIdleSlope;

        /// <summary>
        /// Held as a string path; unlike the scheduler predecessor's choice reference, only the
        /// egress FIFO destination is listed for it.
        /// </summary>
        private Parameter<string> _EthCtrlConfigShaperPredecessorFifoRef;

        /// <summary>
        /// Runs _init so both parameter fields exist even when no parent or name is supplied.
        /// </summary>
        public EthCtrlConfigShaper()
        {
            this._init();
        }

        /// <summary>
        /// ContainerBase takes parent and name before _init gives this to the two parameters as
        /// their owner.
        /// </summary>
        public EthCtrlConfigShaper(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Defines the increase of credit in bits per second for the AVB shaper.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigShaper")]
        [global::System.ComponentModel.DescriptionAttribute("Defines the increase of credit in bits per second for the AVB shaper.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/E" +
            "thCtrlConfigShaperIdleSlope")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.AUTOSAR_ECUC_INTEGER_PARAM)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Value)]

        public Nullable<long> EthCtrlConfigShaperIdleSlope
        {
            get
            {
                // The result is a nullable long, so callers doing arithmetic must test HasValue
                // first.
                return this._EthCtrlConfigShaperIdleSlope.GetValue();
            }

            set
            {
                // The type accepts null as well as any long, and this setter makes no check
                // against the MinValue attribute of 0; for example, -1 reaches the Parameter
                // unchanged.
                this._EthCtrlConfigShaperIdleSlope.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the fifo which is the predecessor for this shaper.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EthCtrlConfigShaper")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the fifo which is the predecessor for this shaper.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/E" +
            "thCtrlConfigShaperPredecessorFifoRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.AUTOSAR_ECUC_REFERENCE_DEF)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.DestinationReference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfig" +
            "EgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EthCtrlConfigShaperPredecessorFifoRef
        {
            get
            {
                // Returns the stored path; the target FIFO is not looked up here.
                return this._EthCtrlConfigShaperPredecessorFifoRef.GetValue();
            }

            set
            {
                // Only an egress FIFO is listed as a target by the single DestinationRef
                // attribute; the setter itself does not inspect the string.
                this._EthCtrlConfigShaperPredecessorFifoRef.SetValue(value);
            }
        }

        private void _init()
        {
            // The generic argument must stay Nullable<long> to match the field and property types;
            // each name string matches its property and its propertyInformation entry.
            this._EthCtrlConfigShaperIdleSlope = new Parameter<Nullable<long>>(this, "EthCtrlConfigShaperIdleSlope");
            this._EthCtrlConfigShaperPredecessorFifoRef = new Parameter<string>(this, "EthCtrlConfigShaperPredecessorFifoRef");
        }

        /// <summary>
        /// Returns the shared static array, identical for every shaper instance.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Lists IdleSlope as Value and PredecessorFifoRef as DestinationReference, in the same
        /// order as the properties are declared, each with its full definition path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new[] {
              new ContainerPropertyInformation("EthCtrlConfigShaperIdleSlope", EnumPropertyType.Value, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope" }),
              new ContainerPropertyInformation("EthCtrlConfigShaperPredecessorFifoRef", EnumPropertyType.DestinationReference, new[] { @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef" }) 
          };
        /// <summary>
        /// Forwards to ContainerBase.SetName and is reachable only through the IModuleContainer
        /// interface.
        /// </summary>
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
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Reads and writes the description held by ContainerBase, with nothing stored in this
        /// class.
        /// </summary>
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
