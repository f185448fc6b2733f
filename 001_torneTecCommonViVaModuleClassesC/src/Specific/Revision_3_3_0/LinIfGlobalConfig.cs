namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("LinIfGlobalConfig")]
    [System.ComponentModel.Description("This container contains the global configuration parameters of the LinIf.")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:3410cf47-20f7-4bcf-9f49-623058dc98ec")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("LinIfGlobalConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(default(torneTec.CmnEcuConfigBaseServices.EnumContainerType))]
    public class LinIfGlobalConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ILinIfGlobalConfig
    {
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.LinIfChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ILinIfChannel> _LinIfChannel;

        public LinIfGlobalConfig()
        {
            this._init();
        }

        public LinIfGlobalConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name)
            :
                base(parent, name)
        {
            this._init();
        }

        [System.ComponentModel.Category("LinIfChannel")]
        [System.ComponentModel.Description("Describes each LIN channel the LinIf is connected to.")]
        [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:fe431875-ee1e-445a-96a9-b71b89b808ea")]
        [torneTec.CmnEcuConfigBaseServices.ShortName("LinIfChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ILinIfChannel> LinIfChannel
        {
            get
            {
                return this._LinIfChannel;
            }
        }

        private void _init()
        {
            this._LinIfChannel = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.LinIfChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ILinIfChannel>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfChannel", EnumPropertyType.Container, new System.String[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel" })
        };
        #region ILinIfGlobalConfig Members
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }
        System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
