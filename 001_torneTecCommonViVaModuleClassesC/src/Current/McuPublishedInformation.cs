using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// 'McuPublishedInformation'
    /// Container holding all MCU specific published information parameters
    /// </summary>
    [ShortName("McuPublishedInformation")]
    [UUID("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
    [Category("McuPublishedInformation")]
    [Description("Container holding all MCU specific published information parameters")]
    [LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.vecContainerType_CPT)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class McuPublishedInformation : ContainerBase, IMcuPublishedInformation
    {

        /// <summary>
        /// Creation of an empty object of type 'McuPublishedInformation'
        /// </summary>
        public McuPublishedInformation() : base()
        {
            _init();
        }

        /// <summary>
        /// Creation of an initialized object of type 'McuPublishedInformation'
        /// </summary>
        /// <param name="parent">Parent container, containing this container</param>
        /// <param name="name">Name (short name) of this container</param>
        public McuPublishedInformation(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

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
        [PropertyType(EnumPropertyType.vecEnumPropertyType_CST)]
        [Browsable(false)]
        public IContainers<IMcuResetReasonConf> McuResetReasonConf
        {
            get { return _McuResetReasonConf; }
        }
        private Containers<McuResetReasonConf, IMcuResetReasonConf> _McuResetReasonConf;

        private void _init()
        {
            _McuResetReasonConf = new Containers<McuResetReasonConf, IMcuResetReasonConf>(this, false);

        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("McuResetReasonConf", EnumPropertyType.vecEnumPropertyType_CST, new string[] { "/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf" })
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
