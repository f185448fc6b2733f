namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;


    /// <summary>
    /// This container contains the global configuration parameter of the Lin driver.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUIDAttribute("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf"), ShortNameAttribute("LinGlobalConfig"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig"), Category("LinGlobalConfig"), Description("This container contains the global configuration parameter of the Lin driver."), Browsable(false), ContainerTypeAttribute(EnumContainerType.IdentifiableSubContainer)]
    public class LinGlobalConfig : ContainerBase, ILinGlobalConfig
    {
        private Containers<LinChannel, ILinChannel> _LinChannel;




        // Default constructor only for within package serialization!
        public LinGlobalConfig()
        {
            _init();
        }

        public LinGlobalConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This container contains the configuration (parameters) of the LIN Controller(s).
        /// </summary>
        [UUIDAttribute("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33"), ShortNameAttribute("LinChannel"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel"), Category("LinChannel"), Description("This container contains the configuration (parameters) of the LIN Controller(s)."), PropertyTypeAttribute(EnumPropertyType.container), Browsable(false)]
        public IContainers<ILinChannel> LinChannel { get { return _LinChannel; } }



        private void _init()
        {
            _LinChannel = new Containers<LinChannel, ILinChannel>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinChannel", EnumPropertyType.container, new string[] {"/torneTec_Sim/Lin/LinGlobalConfig/LinChannel"})
        };



        #region explicit interface implementations
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
        #endregion
    }
}
