using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.
    /// </summary>
    [Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
    [UUID("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
    [ShortName("OsResource")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsResource")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Choice)]
    [Category("OsResource")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]

    public class OsResource : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsResource
    {
        public OsResource() : base()
        {
            _init();
        }

        public OsResource(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumOsResourceProperty> _OsResourceProperty;

        private Parameters<string> _OsResourceAccessingApplication;

        private Parameter<string> _OsResourceLinkedResourceRef;

        /// <summary>
        /// This specifies the type of the resource.
        /// </summary>
        [Description("This specifies the type of the resource.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceProperty")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.local)]
        [Category("OsResource")]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumOsResourceProperty OsResourceProperty
        {
            get
            {
                return _OsResourceProperty.GetValue();
            }
            set
            {
                _OsResourceProperty.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to applications which have an access to this object.
        /// </summary>
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("OsResource")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsResourceAccessingApplication [0...inf]")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsResourceAccessingApplication
        {
            get
            {
                return _OsResourceAccessingApplication;
            }
        }

        /// <summary>
        /// The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.
        /// </summary>
        [Description("The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("OsResource")]
        public string OsResourceLinkedResourceRef
        {
            get
            {
                return _OsResourceLinkedResourceRef.GetValue();
            }
            set
            {
                _OsResourceLinkedResourceRef.SetValue(value);
            }
        }

        private void _init()
        {
            _OsResourceProperty = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumOsResourceProperty>(this, "OsResourceProperty");
            _OsResourceAccessingApplication = new Parameters<string>(this, "OsResourceAccessingApplication", false);
            _OsResourceLinkedResourceRef = new Parameter<string>(this, "OsResourceLinkedResourceRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsResourceProperty", EnumPropertyType.local, new string[] { "/torneTec_Sim/Os/OsResource/OsResourceProperty" }),
            new ContainerPropertyInformation("OsResourceAccessingApplication", EnumPropertyType.reference, new string[] { "/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication" }),
            new ContainerPropertyInformation("OsResourceLinkedResourceRef", EnumPropertyType.reference, new string[] { "/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef" })};

        #region IModuleContainer Members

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

        #endregion
    }
}
