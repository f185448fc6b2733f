namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("McuPublishedInformation")]
    [System.ComponentModel.DescriptionAttribute("Container holding all MCU specific published information parameters")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuPublishedInformation")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class McuPublishedInformation : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuPublishedInformation
    {
        private torneTec.CmnEcuConfigBaseServices.Containers<McuResetReasonConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuResetReasonConf> _McuResetReasonConf;

        #region Constructors
        public McuPublishedInformation()
        {
            _init();
        }

        public McuPublishedInformation(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            _init();
        }
        #endregion

        /// <summary>
		/// This container contains the configuration for the different type of reset reason that can be retrieved from 
		/// Mcu_GetResetReason Api. 
		/// </summary>
        [System.ComponentModel.CategoryAttribute("McuResetReasonConf")]
        [System.ComponentModel.DescriptionAttribute("This container contains the configuration for the different type of reset reason" +
            " that can be retrieved from Mcu_GetResetReason Api.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuResetReasonConf")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuResetReasonConf> McuResetReasonConf
        {
            get
            {
                return _McuResetReasonConf;
            }
        }

        #region Init
        void _init()
        {
            _McuResetReasonConf = new torneTec.CmnEcuConfigBaseServices.Containers<McuResetReasonConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuResetReasonConf>(
                this,
                false
            );
        }
        #endregion

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
              new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation( "McuResetReasonConf", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf"})
        };

        #region Interface: IModuleContainer
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
