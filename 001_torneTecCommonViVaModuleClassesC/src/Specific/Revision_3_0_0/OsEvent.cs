namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>
    /// Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsEvent")]
    [Description("Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
    [Browsable(false)]
    [UUID("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
    [CmnEcuConfigBaseServices.ShortName("OsEvent")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsEvent")]
    [ContainerType(EnumContainerType.None)]
    public class OsEvent : ContainerBase, IOsEvent
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(nameof(OsEventMask), EnumPropertyType.DefData, new string[] { "/torneTec_Sim/Os/OsEvent/OsEventMask" }),
        };

        private Parameter<global::System.Nullable<long>> _OsEventMask;

        /// <summary>
        /// Initializes a new instance of the <see cref="OsEvent"/> class (an OsEvent).
        /// </summary>
        public OsEvent()
            : base()
        {
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OsEvent"/> class.
        /// </summary>
        /// <param name="parent">The parent (ContainerHome).</param>
        /// <param name="name">The name (ModuleName).</param>
        public OsEvent(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// If event mask would be set to AUTO in OIL, this parameter should be omitted here.
        /// </summary>
        [Category("OsEvent")]
        [Description("If event mask would be set to AUTO in OIL, this parameter should be omitted here.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsEvent/OsEventMask")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.DefData)]
        public global::System.Nullable<long> OsEventMask
        {
            get
            {
                return this._OsEventMask.GetValue();
            }

            set
            {
                this._OsEventMask.SetValue(value);
            }
        }

        /// <inheritdoc/>
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private void _init()
        {
            this._OsEventMask = new Parameter<global::System.Nullable<long>>(this, nameof(OsEventMask));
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
