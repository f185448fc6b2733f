namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>
    /// Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsIocCommunication")]
    [Description("Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
    [Browsable(false)]
    [UUID("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
    [CmnEcuConfigBaseServices.ShortName("OsIocCommunication")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
    [ContainerType(EnumContainerType.None)]
    public class OsIocCommunication : ContainerBase, IOsIocCommunication
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(nameof(OsIocBufferLength), EnumPropertyType.DefData, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength" }),
            new ContainerPropertyInformation(nameof(OsIocDataProperties), EnumPropertyType.DefAggrRef, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties" }),
            new ContainerPropertyInformation(nameof(OsIocReceiverProperties), EnumPropertyType.DefAggrRef, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties" }),
            new ContainerPropertyInformation(nameof(OsIocSenderProperties), EnumPropertyType.DefAggrRef, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties" }),
        };

        private Parameter<global::System.Nullable<long>> _OsIocBufferLength;
        private Containers<OsIocDataProperties, IOsIocDataProperties> _OsIocDataProperties;
        private Containers<OsIocReceiverProperties, IOsIocReceiverProperties> _OsIocReceiverProperties;
        private Containers<OsIocSenderProperties, IOsIocSenderProperties> _OsIocSenderProperties;

        /// <summary>
        /// Initializes a new instance of the <see cref="OsIocCommunication"/> class (an OsIocCommunication).
        /// </summary>
        public OsIocCommunication()
            : base()
        {
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OsIocCommunication"/> class.
        /// </summary>
        /// <param name="parent">The parent (ContainerHome).</param>
        /// <param name="name">The name (ModuleName).</param>
        public OsIocCommunication(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// This attribute defines the size of the IOC internal queue to be allocated for a queued communication.
        /// </summary>
        [Category("OsIocCommunication")]
        [Description("This attribute defines the size of the IOC internal queue to be allocated for a queued communication.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.DefData)]
        public global::System.Nullable<long> OsIocBufferLength
        {
            get
            {
                return this._OsIocBufferLength.GetValue();
            }

            set
            {
                this._OsIocBufferLength.SetValue(value);
            }
        }

        /// <summary>
        /// Data properties of the data to be transferred on the IOC communication channel.
        /// </summary>
        [CmnEcuConfigBaseServices.UUID("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
        [CmnEcuConfigBaseServices.ShortName("OsIocDataProperties")]
        [CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
        [Category("OsIocDataProperties")]
        [Description("Data properties of the data to be transferred on the IOC communication channel.")]
        [Browsable(false)]
        [PropertyType(EnumPropertyType.DefAggrRef)]
        public IContainers<IOsIocDataProperties> OsIocDataProperties
        {
            get
            {
                return this._OsIocDataProperties;
            }
        }

        /// <summary>
        /// Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.
        /// </summary>
        [CmnEcuConfigBaseServices.UUID("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
        [CmnEcuConfigBaseServices.ShortName("OsIocReceiverProperties")]
        [CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
        [Category("OsIocReceiverProperties")]
        [Description("Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.")]
        [Browsable(false)]
        [PropertyType(EnumPropertyType.DefAggrRef)]
        public IContainers<IOsIocReceiverProperties> OsIocReceiverProperties
        {
            get
            {
                return this._OsIocReceiverProperties;
            }
        }

        /// <summary>
        /// Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.
        /// </summary>
        [CmnEcuConfigBaseServices.UUID("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
        [CmnEcuConfigBaseServices.ShortName("OsIocSenderProperties")]
        [CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
        [Category("OsIocSenderProperties")]
        [Description("Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
        [Browsable(false)]
        [PropertyType(EnumPropertyType.DefAggrRef)]
        public IContainers<IOsIocSenderProperties> OsIocSenderProperties
        {
            get
            {
                return this._OsIocSenderProperties;
            }
        }

        /// <inheritdoc/>
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private void _init()
        {
            this._OsIocBufferLength = new Parameter<global::System.Nullable<long>>(this, nameof(OsIocBufferLength));
            this._OsIocDataProperties = new Containers<OsIocDataProperties, IOsIocDataProperties>(this, false);
            this._OsIocReceiverProperties = new Containers<OsIocReceiverProperties, IOsIocReceiverProperties>(this, false);
            this._OsIocSenderProperties = new Containers<OsIocSenderProperties, IOsIocSenderProperties>(this, false);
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
