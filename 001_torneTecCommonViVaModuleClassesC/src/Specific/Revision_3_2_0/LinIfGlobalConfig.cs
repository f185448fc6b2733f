namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0 {
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    /// <summary>This container contains the global configuration parameters of the LinIf.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:3410cf47-20f7-4bcf-9f49-623058dc98ec")]
    [CategoryAttribute("LinIfGlobalConfig")]
    [DescriptionAttribute("This container contains the global configuration parameters of the LinIf.")]
    [ShortNameAttribute("LinIfGlobalConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerType_OptionalParamContainer)]
    public class LinIfGlobalConfig : ContainerBase, ILinIfGlobalConfig {

        #region constructor

        /// <summary>LinIfGlobalConfig constructor</summary>
        public LinIfGlobalConfig() {
            _init();
        }

        public LinIfGlobalConfig(IContainerHome parent, string name)
            : base(parent, name) {
            _init();
        }

        #endregion

        #region create "Variables" and IContainer implementation for the "Containers" and "Parameters"

        private Containers<LinIfChannel, ILinIfChannel> _LinIfChannel;

        /// <summary>Describes each LIN channel the LinIf is connected to.</summary>
        [UUIDAttribute("DSECUC:fe431875-ee1e-445a-96a9-b71b89b808ea")]
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("Describes each LIN channel the LinIf is connected to.")]
        [ShortNameAttribute("LinIfChannel")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
        [PropertyTypeAttribute(EnumPropertyType.PropertyType_ManagedArray)]
        [BrowsableAttribute(false)]
        public IContainers<ILinIfChannel> LinIfChannel {
            get {
                return this._LinIfChannel;
            }
        }

        private void _init() {
            this._LinIfChannel = new Containers<LinIfChannel, ILinIfChannel>(this, false);
        }

        #endregion

        #region standard methods of IContainer

        /// <summary>Returns the container information.</summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return LinIfGlobalConfig.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                                                                            new ContainerPropertyInformation("LinIfChannel", EnumPropertyType.PropertyType_ManagedArray, new String[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel" })
        };

        /// <summary>Implements the SetName method of the IModuleContainer interface.</summary>
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        /// <summary>Implements the CheckSetName method of the IModuleContainer interface.</summary>
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        /// <summary>Implements the get_DefinitionReference method of the IModuleContainer interface.</summary>
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        /// <summary>Implements the Description property of the IModuleContainer interface.</summary>
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }

        #endregion
    }
}
