namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

    /// <summary>This container contains the global configuration parameter of the Lin driver.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinGlobalConfig")]
    [Description("This container contains the global configuration parameter of the Lin driver.")]
    [UUID("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
    [ShortName("LinGlobalConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig")]
    [ContainerType(EnumContainerType.Simple)]
    [Browsable(false)]
    [SuppressMessage("Design", "CA1711:Identifiers should not have incorrect suffix")]
    public class LinGlobalConfig : ContainerBase, Interfaces.Specific.Revision_2_10_0.ILinGlobalConfig
    {
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("LinChannel", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel"})};

        private Containers<LinChannel, Interfaces.Specific.Revision_2_10_0.ILinChannel> _LinChannel;

        /// <summary>Creates a new instance of type 'LinGlobalConfig'</summary>
        public LinGlobalConfig()
            : base()
        {
            this._init();
        }

        /// <summary>Creates a new instance of type 'LinGlobalConfig'</summary>
        public LinGlobalConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>This container contains the configuration (parameters) of the LIN Controller(s).</summary>
        [Category("LinChannel")]
        [Description("This container contains the configuration (parameters) of the LIN Controller(s).")]
        [UUID("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
        [ShortName("LinChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_2_10_0.ILinChannel> LinChannel
        {
            get
            {
                return this._LinChannel;
            }
        }

        private void _init()
        {
            this._LinChannel = new Containers<LinChannel, Interfaces.Specific.Revision_2_10_0.ILinChannel>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return LinGlobalConfig.propertyInformation;
        }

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
            get
            {
                return base.DefinitionReference;
            }
        }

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
