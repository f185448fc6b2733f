namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::torneTec.CmnEcuConfigBaseServices;
    using global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsResource")]
    [Description("An OsResource object is used to co-ordinate the concurrent access by tasks and ISRs to a shared resource, e.g. the scheduler, any program sequence, memory or any hardware area.")]
    [UUIDAttribute("DSECUC:1aa83440-3aba-4bf1-863f-a56715d74687")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsResource")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsResource")]
    [Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Other)]
    public class OsResource : ContainerBase, IOsResource
    {
        #region Members

        private Parameter<EnumOsResourceProperty> _OsResourceProperty;

        private Parameters<string> _OsResourceAccessingApplication;

        private Parameter<string> _OsResourceLinkedResourceRef;

        #endregion

        #region Constructors

        public OsResource() 
            :base()
        {
            _init();
        }

        public OsResource(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            :base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// This specifies the type of the resource.
        /// </summary>
        [Category("OsResource")]
        [Description("This specifies the type of the resource.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceProperty")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Normal)]
        public EnumOsResourceProperty OsResourceProperty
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
        [Category("OsResource")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsResourceAccessingApplication [0...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.AutosarReference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsResourceAccessingApplication
        {
            get
            {
                return _OsResourceAccessingApplication;
            }
        }

        /// <summary>
        /// The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.
        /// </summary>
        [Category("OsResource")]
        [Description("The link to the resource. Must be valid if OsResourceProperty is LINKED. If OsResourceProperty is not LINKED the value is ignored.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.AutosarReference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsResource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

        #endregion

        #region Private methods

        private void _init()
        {
            _OsResourceProperty = new Parameter<EnumOsResourceProperty>(this, "OsResourceProperty");
            _OsResourceAccessingApplication = new Parameters<string>(this, "OsResourceAccessingApplication", false);
            _OsResourceLinkedResourceRef = new Parameter<string>(this, "OsResourceLinkedResourceRef");
        }

        #endregion

        #region Overrides

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion

        #region Static fields

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[3]
        {
            new ContainerPropertyInformation
            (
                "OsResourceProperty",
                EnumPropertyType.Normal,
                new string[1]{"/torneTec_Sim/Os/OsResource/OsResourceProperty"}
            ),
            new ContainerPropertyInformation
            (
                "OsResourceAccessingApplication",
                EnumPropertyType.Reference,
                new string[1]{"/torneTec_Sim/Os/OsResource/OsResourceAccessingApplication"}
            ),
            new ContainerPropertyInformation
            (
                "OsResourceLinkedResourceRef",
                EnumPropertyType.Reference,
                new string[1]{"/torneTec_Sim/Os/OsResource/OsResourceLinkedResourceRef"}
            ),
        };

        #endregion

        #region IModuleContainer members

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
