using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [UUIDAttribute("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
    [ShortNameAttribute("OsResource")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource")]
    [Category("OsResource")]
    [Browsable(false)]
    [Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
    [ContainerTypeAttribute(EnumContainerType.POSTBUILD)]
    public class OsResource : ContainerBase, IOsResource
    {
        private Parameter<EnumOsResourceProperty> _OsResourceProperty;
        private Parameters<String> _OsResourceAccessingApplication;
        private Parameter<String> _OsResourceLinkedResourceRef;
        public OsResource() : base()
        {
            this._init();
        }
        
        public OsResource(IContainerHome parent, String name) : 
        base(parent, name)
        
        {
            this._init();
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceProperty")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple)]
        [DefaultValue("")]
        [Category("OsResource")]
        [Description("This specifies the type of the resource.")]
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
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DefaultValue("")]
        [Category("OsResource")]
        [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("Reference to applications which have an access to this object.")]
        [DisplayName("OsResourceAccessingApplication [0...inf]")]
        public IParameters<String> OsResourceAccessingApplication
        {
            get
            {
                return this._OsResourceAccessingApplication;
            }
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DefaultValue("")]
        [Category("OsResource")]
        [Description("The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.")]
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
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsResourceProperty", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple, new String[] {
                            "/torneTec_Sim/Os/OsResource/OsResourceProperty"}),
                new ContainerPropertyInformation("OsResourceAccessingApplication", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new String[] {
                            "/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication"}),
                new ContainerPropertyInformation("OsResourceLinkedResourceRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new String[] {
                            "/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef"})};
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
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
