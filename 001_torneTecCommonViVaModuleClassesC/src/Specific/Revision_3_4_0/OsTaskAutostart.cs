using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsTaskAutostart")]
    [Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
    [UUID("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
    [ShortName("OsTaskAutostart")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
    [ContainerType(EnumContainerType.eUnknown)]
    [Browsable(false)]
    public class OsTaskAutostart : ContainerBase, IOsTaskAutostart
    {
        #region Constructor
        /// <summary>
        /// Standard Constructor for class 'OsTaskAutostart' with no explicit parent.
        /// Only to be used when creating a root instance not to be added to a model.
        /// </summary>
        public OsTaskAutostart() { _init(); }
        /// <summary>
        /// Constructor for class 'OsTaskAutostart'.
        /// </summary>
        /// <param name="parent">Parent container to which to add the container.</param>
        /// <param name="name">The name of the container.
        /// Normally it is not necessary to specify a name. If anyway a name is set, it provides a hint as to which short name will be used for creation. If in the context of the specified parent container the default short names are not yet defined, the hint will actually be used. The hint has no effect if the default short name already exists or if the short name is implied by the definition of the optional container.</param>
        public OsTaskAutostart(IContainerHome parent, string name) : base(parent, name) { _init(); }
        #endregion
        #region Properties
        private Parameters<string> _OsTaskAppModeRef;
        [Category("OsTaskAutostart")]
        [Description(@"Reference to application modes in which that task is activated on startup of the OS")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskAppModeRef [1...inf]")]
        [ParameterType(EnumParameterType.eReferences)]
        [PropertyType(EnumPropertyType.eReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskAppModeRef
        {
            get { return _OsTaskAppModeRef; }
        }
        #endregion
        #region Methods
        private void _init()
        {
            _OsTaskAppModeRef = new Parameters<string>(this, "OsTaskAppModeRef", false);
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsTaskAppModeRef", EnumPropertyType.eReference, new string[]{"/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef"}),
        };
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }
}
