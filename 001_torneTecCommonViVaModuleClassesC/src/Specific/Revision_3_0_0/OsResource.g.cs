using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using System.Reflection;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared 
    ///    resource, e.g. the scheduler, any program sequence, memory or any hardware 
    ///    area.</summary>
    [UUID("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
    [ShortName("OsResource")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsResource")]
    [Category("OsResource")]
    [Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsResource : ContainerBase, Interfaces.Specific.Revision_3_0_0.IOsResource
    {

        /// <summary>This specifies the type of the resource.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceProperty")]
        [Category("OsResource")]
        [Description("This specifies the type of the resource.")]
        [DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Fixed)]
        public Interfaces.Specific.Revision_3_0_0.EnumOsResourceProperty OsResourceProperty
        {
            get
            {
                return this._OsResourceProperty.GetValue();
            }
            set
            {
                this._OsResourceProperty.SetValue(value);
            }
        }

        /// <summary>Reference to applications which have an access to this object.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication")]
        [Category("OsResource")]
        [Description("Reference to applications which have an access to this object.")]
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [DisplayName("OsResourceAccessingApplication [0...inf]")]
        [DefaultValue("")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.TunableList)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsResourceAccessingApplication
        {
            get
            {
                return this._OsResourceAccessingApplication;
            }
        }

        /// <summary>The link to the resource. Must be valid if OsResourceProperty is LINKED. If 
        ///    OsResourceProperty is not LINKED the value is ignored.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef")]
        [Category("OsResource")]
        [Description("The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.")]
        [DefaultValue("")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.TunableList)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsResourceLinkedResourceRef
        {
            get
            {
                return this._OsResourceLinkedResourceRef.GetValue();
            }
            set
            {
                this._OsResourceLinkedResourceRef.SetValue(value);
            }
        }

        private Parameter<Interfaces.Specific.Revision_3_0_0.EnumOsResourceProperty> _OsResourceProperty;

        private Parameters<string> _OsResourceAccessingApplication;

        private Parameter<string> _OsResourceLinkedResourceRef;

        public OsResource()
        {
            this._init();
        }

        public OsResource(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        private void _init()
        {
            this._OsResourceProperty = new Parameter<Interfaces.Specific.Revision_3_0_0.EnumOsResourceProperty>(this, "OsResourceProperty");
            this._OsResourceAccessingApplication = new Parameters<string>(this, "OsResourceAccessingApplication", false);
            this._OsResourceLinkedResourceRef = new Parameter<string>(this, "OsResourceLinkedResourceRef");
        }

        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsResourceProperty", EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Os/OsResource/OsResourceProperty"}),
                new ContainerPropertyInformation("OsResourceAccessingApplication", EnumPropertyType.TunableList, new string[] {
                            "/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication"}),
                new ContainerPropertyInformation("OsResourceLinkedResourceRef", EnumPropertyType.TunableList, new string[] {
                            "/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef"})};

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsResource.propertyInformation;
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
