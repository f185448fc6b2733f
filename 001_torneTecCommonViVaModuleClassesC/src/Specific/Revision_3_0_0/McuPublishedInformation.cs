using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ShortName("McuPublishedInformation")]
    [Description("Container holding all MCU specific published information parameters")]
    [Category("McuPublishedInformation")]
    [UUID("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Value)]
    public class McuPublishedInformation : ContainerBase, Interfaces.Specific.Revision_3_0_0.IMcuPublishedInformation
    {
        #region Attributes

        private Containers<McuResetReasonConf, Interfaces.Specific.Revision_3_0_0.IMcuResetReasonConf> _McuResetReasonConf;

        #endregion Attributes

        #region Constructors

        public McuPublishedInformation()
        {
            _init();
        }

        public McuPublishedInformation(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion Constructors

        #region Properties

        #region McuResetReasonConf

        [Description("This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
        [Category("McuResetReasonConf")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
        [UUID("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
        [ShortName("McuResetReasonConf")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_3_0_0.IMcuResetReasonConf> McuResetReasonConf
        {
            get { return (_McuResetReasonConf); }
        }

        #endregion McuResetReasonConf

        #endregion Properties

        #region Methods

        private void _init()
        {
            _McuResetReasonConf = new Containers<McuResetReasonConf, Interfaces.Specific.Revision_3_0_0.IMcuResetReasonConf>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return (propertyInformation);
        }

        #endregion Methods

        #region Attributes

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuResetReasonConf",EnumPropertyType.Container, new string[] { "/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf" }),
        };

        #endregion Attributes

        #region IModuleContainer Members

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return (base.CheckSetName(name));
        }

        string IModuleContainer.DefinitionReference
        {
            get { return (base.DefinitionReference); }
        }

        string IModuleContainer.Description
        {
            get { return (base.Description); }
            set { base.Description = value; }
        }

        #endregion IModuleContainer Members
    }
}
