namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioConfig")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
    [UUID("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
    [ShortName("DioConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Simple)]
    public class DioConfig : ContainerBase, IDioConfig {
        public DioConfig() {
            _init();
        }

        public DioConfig(IContainerHome parent, string name)
            : base(parent, name) {
            _init();
        }
        [Category("DioPort")]
        [Description("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
        [UUID("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
        [ShortName("DioPort")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort")]
        [PropertyType(EnumPropertyType.container)]
        [Browsable(false)]
        public IContainers<IDioPort> DioPort {
            get {
                return _DioPort;
            }
        }


        private Containers<DioPort, IDioPort> _DioPort;

        private void _init() {
            _DioPort = new Containers<DioPort, IDioPort>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("DioPort", EnumPropertyType.container, new string[] {
                "/torneTec_Sim/Dio/DioConfig/DioPort"})};

        #region Implementation of IModuleContainer

        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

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
