/*
 * Holds the single setting of an alarm's callback action: the name of the function to call, as a
 * string. OsAlarmCallbackName forwards reads and writes to a parameter object created by _init.
 * Both constructors call _init after the base constructor, so the field is set before any access.
 * GetPropertyInformation returns a static one-entry table describing that setting, and the
 * explicit IModuleContainer members delegate to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsAlarmCallback")]
    [global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to call a callback OS alarm action.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmCallback")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(enContainerType: torneTec.CmnEcuConfigBaseServices.EnumContainerType.IsParameterContainer)]
    public class OsAlarmCallback
        :  global::torneTec.CmnEcuConfigBaseServices.ContainerBase
        , global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsAlarmCallback
    {
        /// <summary>
        /// Backing parameter for the callback name; assigned only in _init.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String> _OsAlarmCallbackName;

        /// <summary>
        /// The base constructor runs first, then _init creates the parameter the property depends
        /// on.
        /// </summary>
        public OsAlarmCallback()
            : base()
        {
            this._init();
        }

        /// <summary>
        /// Registers the container under the given parent and name through the base constructor,
        /// then builds the parameter; without the _init call the property would dereference a null
        /// field.
        /// </summary>
        public OsAlarmCallback(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, global::System.String name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// A string setting with multiplicity exactly one. The value passes through to the
        /// parameter unchanged, and _init sets no starting value even though DefaultValueAttribute
        /// is the empty string.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmCallback")]
        [global::System.ComponentModel.DescriptionAttribute("Name of the function that is called when this alarm callback is triggered.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(enPropertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.bsw)]
        public global::System.String OsAlarmCallbackName
        {
            get
            {
                return this._OsAlarmCallbackName.GetValue();
            }
            set
            {
                this._OsAlarmCallbackName.SetValue(value);
            }
        }

        /// <summary>
        /// The key "OsAlarmCallbackName" is the same name the property and propertyInformation use.
        /// </summary>
        private void _init()
        {
            this._OsAlarmCallbackName = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String>(this, "OsAlarmCallbackName");
        }

        /// <summary>
        /// Every instance returns the same static array.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsAlarmCallback.propertyInformation;
        }

        /// <summary>
        /// Its single entry is tagged bsw to match the property's PropertyTypeAttribute; rename it
        /// together with the property and the _init key.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmCallbackName", propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.bsw, definitionReferences: new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName"}),
        };

        /// <summary>
        /// Explicit interface members, reachable only through an IModuleContainer reference; each
        /// forwards to ContainerBase unchanged.
        /// </summary>
        void  global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool  global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string  global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string  global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
