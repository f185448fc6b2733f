namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>
    /// Configuration of the IOC (Inter OS Application Communicator).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsIoc")]
    [Description("Configuration of the IOC (Inter OS Application Communicator).")]
    [Browsable(false)]
    [UUID("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
    [CmnEcuConfigBaseServices.ShortName("OsIoc")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc")]
    [ContainerType(EnumContainerType.None)]
    public class OsIoc : ContainerBase, IOsIoc
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(nameof(OsIocCommunication), EnumPropertyType.DefAggrRef, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication" }),
        };

        private Containers<OsIocCommunication, IOsIocCommunication> _OsIocCommunication;

        /// <summary>
        /// Initializes a new instance of the <see cref="OsIoc"/> class (an OsIoc).
        /// </summary>
        public OsIoc()
            : base()
        {
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OsIoc"/> class.
        /// </summary>
        /// <param name="parent">The parent (ContainerHome).</param>
        /// <param name="name">The name (ModuleName).</param>
        public OsIoc(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.
        /// </summary>
        [CmnEcuConfigBaseServices.UUID("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
        [CmnEcuConfigBaseServices.ShortName("OsIocCommunication")]
        [CmnEcuConfigBaseServices.LowerMultiplicity("0")]
        [CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
        [Category("OsIocCommunication")]
        [Description("Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
        [Browsable(false)]
        [PropertyType(EnumPropertyType.DefAggrRef)]
        public IContainers<IOsIocCommunication> OsIocCommunication
        {
            get
            {
                return this._OsIocCommunication;
            }
        }

        /// <inheritdoc/>
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private void _init()
        {
            this._OsIocCommunication = new Containers<OsIocCommunication, IOsIocCommunication>(this, false);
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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
