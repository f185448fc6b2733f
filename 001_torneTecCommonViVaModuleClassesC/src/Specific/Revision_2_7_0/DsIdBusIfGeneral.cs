namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using global::torneTec.CmnEcuConfigBaseServices;


    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:cab39c5d-1e8a-417b-947d-3b140e480ed2")]
    [ShortName("DsIdBusIfGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral")]
    [Category("DsIdBusIfGeneral")]
    [Description("Contains general configuration information.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleConfiguration)]
    public class DsIdBusIfGeneral : ContainerBase, IDsIdBusIfGeneral
    {
        #region Members

        private Parameter<bool> _DsIdBusIfDevErrorDetect;

        #endregion

        #region Construction

        public DsIdBusIfGeneral()
        {
            _init();
        }

        public DsIdBusIfGeneral(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Enables or disables the support for the development error tracer BSW module (Det).
        /// </summary>
        [Category("DsIdBusIfGeneral")]
        [Description("Enables or disables the support for the development error tracer BSW module (Det).")]
        [DefaultValue("false")]
        [Origin("TORNETEC_VEOS")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral/DsIdBusIfDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.User)]
        public bool DsIdBusIfDevErrorDetect
        {
            get
            {
                return _DsIdBusIfDevErrorDetect.GetValue();
            }
            set
            {
                _DsIdBusIfDevErrorDetect.SetValue(value);
            }
        }
        #endregion

        #region Methods

        private void _init()
        {
            this._DsIdBusIfDevErrorDetect = new Parameter<bool>(this, "DsIdBusIfDevErrorDetect");
            this._DsIdBusIfDevErrorDetect.SetValue(false);
        }



        #region Property handling

        /// <summary>
        /// Returns the default property information of this container as unmodifiable array.
        /// The array contains the identifiers of this container as specified in the UUID attribute of each public property.
        /// </summary>
        /// <returns>Container property information</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("DsIdBusIfDevErrorDetect", EnumPropertyType.User, new string[]{"/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral/DsIdBusIfDevErrorDetect"})
        };

        #endregion
        #region IModuleContainer

        /// <summary>
        /// Renames this moduleconfiguration (should only be called in C# AddDefinition scripts).
        /// </summary>
        /// <param name="name">Name</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Checks whether this container allows renaming.
        /// </summary>
        /// <param name="name">Name of the container</param>
        /// <returns>True if renaming is allowed, false otherwise</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Reference to the unique target definition
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return (base.DefinitionReference); }
        }

        /// <summary>
        /// Description
        /// </summary>
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion

        #endregion
    }
}
