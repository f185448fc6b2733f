// Suppress warnings
#pragma warning disable CS1591
#pragma warning disable CS0108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
    [ShortNameAttribute("OsResource")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource")]
    [Category("OsResource")]
    [Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.SafeReference)]
    public class OsResource : ContainerBase, IOsResource, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        #region Class attributes

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        {
            new ContainerPropertyInformation("OsResourceProperty", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsResource/OsResourceProperty" }),
            new ContainerPropertyInformation("OsResourceAccessingApplication", EnumPropertyType.ExtendedParameter, new string[] { "/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication" }),
            new ContainerPropertyInformation("OsResourceLinkedResourceRef", EnumPropertyType.ExtendedParameter, new string[] { "/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef" })
        };
        #endregion

        #region Member

        private Parameter<EnumOsResourceProperty> _OsResourceProperty;
        private Parameters<string> _OsResourceAccessingApplication;
        private Parameter<string> _OsResourceLinkedResourceRef;
        #endregion

        #region Construction and destruction.

        public OsResource()
        {
            this._init();
        }

        public OsResource(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }
        #endregion

        #region Properties

        [Category("OsResource")]
        [Description("This specifies the type of the resource.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceProperty")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumOsResourceProperty OsResourceProperty
        {
            get { return this._OsResourceProperty.GetValue(); }
            set { this._OsResourceProperty.SetValue(value); }
        }

        [Category("OsResource")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsResourceAccessingApplication [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceParam)]
        [PropertyTypeAttribute(EnumPropertyType.ExtendedParameter)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsResourceAccessingApplication
        {
            get { return this._OsResourceAccessingApplication; }
        }

        [Category("OsResource")]
        [Description("The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceParam)]
        [PropertyTypeAttribute(EnumPropertyType.ExtendedParameter)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsResourceLinkedResourceRef
        {
            get { return this._OsResourceLinkedResourceRef.GetValue(); }
            set { this._OsResourceLinkedResourceRef.SetValue(value); }
        }
        #endregion


        private void _init()
        {
            this._OsResourceProperty = new Parameter<EnumOsResourceProperty>(this, "OsResourceProperty");
            this._OsResourceAccessingApplication = new Parameters<string>(this, "OsResourceAccessingApplication", false);
            this._OsResourceLinkedResourceRef = new Parameter<string>(this, "OsResourceLinkedResourceRef");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #region Explicit interface implementation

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
        #endregion
    }
}
