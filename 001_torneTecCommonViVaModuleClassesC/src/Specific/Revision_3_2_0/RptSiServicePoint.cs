/*
 * Describes one service point with three optional values: a display name, a numeric event id and a
 * reference to a task definition. Both constructors run _init, which creates the three parameters
 * without writing any starting value into them. The properties forward reads and writes to those
 * parameters, and the event id is a nullable long so that an absent id can be told apart from any
 * number. GetPropertyInformation returns a static table that lists the display identifier and
 * event id as NORMAL and the task reference as REFERENCE, each with its definition path. The
 * IModuleContainer members forward to the base class.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("RptSiServicePoint")]
    [System.ComponentModel.DescriptionAttribute("Defines a service point. Service points are generated into a define DsRpt_SvcIf_[Name], which" +
        " can be used as a reference to the service id, if it shall be set automatically." +
        "")]
    [UUIDAttribute("DSECUC:e4f0a424-d057-4a14-a9ce-cdac194e1d6b")]
    [ShortNameAttribute("RptSiServicePoint")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("65535")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.DEFINITION_REF)]
    public class RptSiServicePoint : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IRptSiServicePoint, IModuleContainer
    {
        
        private Parameter<string> _RptSiDisplayIdentifier;
        
        /// <summary>
        /// Nullable so that an unset id can be held as null instead of being forced to some number.
        /// </summary>
        private Parameter<System.Nullable<long>> _RptSiEventId;
        
        /// <summary>
        /// Holds the task reference as a plain string. The DestinationRef attribute on the
        /// property, not this field, records that the target is an OS task container definition.
        /// </summary>
        private Parameter<string> _RptSiEventTaskRef;
        
        
        /// <summary>
        /// Must call _init like the parent/name constructor. Every property getter dereferences a
        /// field that is null until then and would throw NullReferenceException.
        /// </summary>
        public RptSiServicePoint() : 
                base()
        {
            this._init();
        }
        /// <summary>
        /// The base constructor places the container under the given parent with the given name
        /// before the parameters are created with this as their owner.
        /// </summary>
        public RptSiServicePoint(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        [System.ComponentModel.CategoryAttribute("RptSiServicePoint")]
        [System.ComponentModel.DescriptionAttribute("Defines the display identifier, i.e. the name to display for the event in the target v" +
            "ariable description file.\r\nLeave this value empty to use the name of the contain" +
            "er.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public string RptSiDisplayIdentifier
        {
            get
            {
                return this._RptSiDisplayIdentifier.GetValue();
            }
            set
            {
                this._RptSiDisplayIdentifier.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("RptSiServicePoint")]
        [System.ComponentModel.DescriptionAttribute("The unique id of the service point.\r\nSet this value to 0 or leave empty to use an auto" +
            "matic value.")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public System.Nullable<long> RptSiEventId
        {
            get
            {
                return this._RptSiEventId.GetValue();
            }
            // Accepts null as well as any long. No check against the 1 to 65535 attribute range
            // happens here, so for example 0 or 70000 reaches SetValue unchanged.
            set
            {
                this._RptSiEventId.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("RptSiServicePoint")]
        [System.ComponentModel.DescriptionAttribute("Reference to the task this service event is triggered in. If there is no reference set" +
            ", the event will be considered as asynchronous.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.LINKER_DEFINITION_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-CONTAINER-DEF")]
        public string RptSiEventTaskRef
        {
            get
            {
                return this._RptSiEventTaskRef.GetValue();
            }
            // Stores the reference string as given. This setter neither resolves it nor compares
            // it with the destination definition path.
            set
            {
                this._RptSiEventTaskRef.SetValue(value);
            }
        }
        /// <summary>
        /// Unlike RptSiGeneral, _init writes no values here. Each parameter starts with whatever a
        /// newly created Parameter holds, and the DefaultValue attributes do not change that.
        /// </summary>
        private void _init()
        {
            this._RptSiDisplayIdentifier = new Parameter<string>(this, "RptSiDisplayIdentifier");
            this._RptSiEventId = new Parameter<System.Nullable<long>>(this, "RptSiEventId");
            this._RptSiEventTaskRef = new Parameter<string>(this, "RptSiEventTaskRef");
        }
        
        /// <summary>
        /// Only RptSiEventTaskRef is marked REFERENCE, matching its PropertyType attribute, while
        /// the other two are NORMAL. Each path must stay equal to the DefinitionRef attribute of
        /// the property with the same name.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiDisplayIdentifier", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiEventId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiEventTaskRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REFERENCE, new string[] {
                            "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef"})};

        /// <summary>
        /// Returns the same static array on every call, shared by all service points.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return RptSiServicePoint.propertyInformation;
        }
        
        /// <summary>
        /// The explicit IModuleContainer members forward straight to the base class, so calls
        /// through the interface behave exactly like the base implementation.
        /// </summary>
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
