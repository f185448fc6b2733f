#region Using Directives

using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

#endregion
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("McuPublishedInformation")]
    [Description("Container holding all MCU specific published information parameters")]
    [UUID("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
    [ShortName("McuPublishedInformation")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.None)]
    public class McuPublishedInformation: ContainerBase, Interfaces.Specific.Revision_2_9_0.IMcuPublishedInformation
    {
        private Containers<McuResetReasonConf, Interfaces.Specific.Revision_2_9_0.IMcuResetReasonConf> _McuResetReasonConf;

        #region Constructors

        public McuPublishedInformation() : base()
        {
            _init();
        }

        public McuPublishedInformation(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Properties

        [Category("McuResetReasonConf")]
        [Description("This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
        [UUID("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
        [ShortName("McuResetReasonConf")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_2_9_0.IMcuResetReasonConf> McuResetReasonConf
        {
            get
            {
                return _McuResetReasonConf;
            }
        }
        #endregion
        private void _init()
        {
            _McuResetReasonConf = new Containers<McuResetReasonConf, Interfaces.Specific.Revision_2_9_0.IMcuResetReasonConf>(this,false);
        }
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuResetReasonConf", EnumPropertyType.Choice, new string[]{"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf"}),
        };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        # region explicit interface implementations
        void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string CmnEcuConfigBaseServices.IModuleContainer.Description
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
