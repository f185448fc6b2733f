using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// 'McuResetReasonConf'
    /// This container contains the configuration for the different type of
    /// reset reason that can be retrieved from Mcu_GetResetReason Api.
    /// </summary>
    [ShortName("McuResetReasonConf")]
    [UUID("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
    [Category("McuResetReasonConf")]
    [Description("This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
    [LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.vecContainerType_CPT)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class McuResetReasonConf : ContainerBase, IMcuResetReasonConf
    {

        /// <summary>
        /// Creation of an empty object of type 'McuResetReasonConf'
        /// </summary>
        public McuResetReasonConf() : base()
        {
            _init();
        }

        /// <summary>
        /// Creation of an initialized object of type 'McuResetReasonConf'
        /// </summary>
        /// <param name="parent">Parent container, containing this container</param>
        /// <param name="name">Name (short name) of this container</param>
        public McuResetReasonConf(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// 'McuResetReason'
        /// The parameter represents the different type of reset that a Micro supports.
        /// This parameter is referenced by the parameter EcuMResetReason in the ECU State
        /// manager module.
        /// </summary>
        [ShortName("McuResetReason")]
        [UUID("DSECUC:6f7b3ef6-aa59-4bc7-97a6-cf065c87bfae")]
        [Category("McuResetReasonConf")]
        [Description("The parameter represents the different type of reset that a Micro supports. This parameter is referenced by the parameter EcuMResetReason in the ECU State manager module.")]
        [Origin("AUTOSAR_ECUC")]
        [DefaultValue("0"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason")]
        [MinValue("0"), MaxValue("255")]
        [SymbolicNameValue(true), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.vecEnumPropertyType_CPT)]
        public long McuResetReason
        {
            get { return _McuResetReason.GetValue(); }
            set { _McuResetReason.SetValue(value); }
        }
        private Parameter<long> _McuResetReason;

        private void _init()
        {
            _McuResetReason = new Parameter<long>(this, "McuResetReason"); _McuResetReason.SetValue((long)0);

        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("McuResetReason", EnumPropertyType.vecEnumPropertyType_CPT, new string[] { "/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason" })
        };
        void IModuleContainer.SetName(string name) { base.SetName(name); }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }


        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }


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
