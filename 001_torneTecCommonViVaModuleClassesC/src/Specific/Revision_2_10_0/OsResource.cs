using System; // NOTE: added automatically!
using System.Collections.Generic; // NOTE: added automatically!
using System.ComponentModel; // NOTE: added automatically!
using System.Linq;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    [UUIDAttribute("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
    [Category("OsResource")]
    [Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [ShortNameAttribute("OsResource")]
    [Browsable(false)]
    public class OsResource : ContainerBase, IOsResource
    {
        private Parameter<EnumOsResourceProperty> _OsResourceProperty;
        private Parameters<String> _OsResourceAccessingApplication;
        private Parameter<String> _OsResourceLinkedResourceRef;
        
        public OsResource() :
                base()
        {
            _init();
        }
        
        public OsResource(IContainerHome parent, String name) :
                base(parent, name)
        {
            _init();
        }
        
        [System.ComponentModel.Category("OsResource")]
        [System.ComponentModel.Description("This specifies the type of the resource.")]
        [DefaultValue("")]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Single)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceProperty")]
        [SymbolicNameValueAttribute(false)]
        public EnumOsResourceProperty OsResourceProperty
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
        
        [System.ComponentModel.Category("OsResource")]
        [System.ComponentModel.Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [System.ComponentModel.DisplayName("OsResourceAccessingApplication [0...inf]")]
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [ParameterTypeAttribute(EnumParameterType.ReferenceToForeignKey)]
        [PropertyTypeAttribute(EnumPropertyType.ObservableList)]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<String> OsResourceAccessingApplication
        {
            get
            {
                return this._OsResourceAccessingApplication;
            }
        }
        
        [System.ComponentModel.Category("OsResource")]
        [System.ComponentModel.Description("The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.")]
        [DefaultValue("")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceToForeignKey)]
        [PropertyTypeAttribute(EnumPropertyType.ObservableList)]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsResourceLinkedResourceRef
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
        
        private void _init()
        {
            this._OsResourceProperty = new Parameter<EnumOsResourceProperty>(this, "OsResourceProperty");
            this._OsResourceAccessingApplication = new Parameters<String>(this, "OsResourceAccessingApplication", false);
            this._OsResourceLinkedResourceRef = new Parameter<String>(this, "OsResourceLinkedResourceRef");
        }
        
        /// <summary>
        /// Retrieves the list of properties of this container.
        /// </summary>
        /// <returns>The list of properties supported by this container.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsResource.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsResourceProperty", EnumPropertyType.Single, new String[] {
                            "/torneTec_Sim/Os/OsResource/OsResourceProperty"}),
                new ContainerPropertyInformation("OsResourceAccessingApplication", EnumPropertyType.ObservableList, new String[] {
                            "/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication"}),
                new ContainerPropertyInformation("OsResourceLinkedResourceRef", EnumPropertyType.ObservableList, new String[] {
                            "/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef"})};
        
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        Boolean IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        String IModuleContainer.Description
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
