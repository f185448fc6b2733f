/*
 * Holds the single setting of an alarm action that increments a counter: a reference, stored as a
 * string, that names the counter. OsAlarmIncrementCounterRef forwards to a parameter object built
 * in _init, which both constructors call once the base constructor has attached the container. The
 * DestinationRefAttribute names /AUTOSAR/EcucDefs/Os/OsCounter as the definition the reference
 * points to. GetPropertyInformation returns a static one-entry table that tags the setting local,
 * and the IModuleContainer members delegate to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsAlarmIncrementCounter")]
    [global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to increment a counter.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmIncrementCounter")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(enContainerType: torneTec.CmnEcuConfigBaseServices.EnumContainerType.IsParameterContainer)]
    public class OsAlarmIncrementCounter
        :  global::torneTec.CmnEcuConfigBaseServices.ContainerBase
        , global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsAlarmIncrementCounter
    {
        /// <summary>
        /// Backing parameter for the counter reference and the only instance state this class adds;
        /// assigned only in _init.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String> _OsAlarmIncrementCounterRef;

        /// <summary>
        /// The base constructor runs before _init, so the parameter is created for an already
        /// initialised container.
        /// </summary>
        public OsAlarmIncrementCounter()
            : base()
        {
            this._init();
        }

        /// <summary>
        /// Attaches the container to the given parent and name, then builds the parameter so the
        /// property never reads a null field.
        /// </summary>
        public OsAlarmIncrementCounter(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, global::System.String name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Unlike the callback name, which is a STRING parameter tagged bsw, this is a REFERENCE
        /// parameter tagged local, though both are held as plain strings. The setter passes the
        /// given path string to the parameter unchanged, and the multiplicity of exactly one means
        /// a single counter per action.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmIncrementCounter")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the counter that will be incremented by that alarm action")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(enPropertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.local)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::System.String OsAlarmIncrementCounterRef
        {
            get
            {
                return this._OsAlarmIncrementCounterRef.GetValue();
            }
            set
            {
                this._OsAlarmIncrementCounterRef.SetValue(value);
            }
        }

        /// <summary>
        /// No starting value is assigned; the key "OsAlarmIncrementCounterRef" matches the property
        /// name and the propertyInformation entry.
        /// </summary>
        private void _init()
        {
            this._OsAlarmIncrementCounterRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String>(this, "OsAlarmIncrementCounterRef");
        }

        /// <summary>
        /// Returns the same static array for every instance.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsAlarmIncrementCounter.propertyInformation;
        }

        /// <summary>
        /// Its one entry uses local, matching the property's PropertyTypeAttribute; both must
        /// change together.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmIncrementCounterRef", propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.local, definitionReferences: new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef"}),
        };

        /// <summary>
        /// Explicit IModuleContainer implementations, visible only through that interface type,
        /// each delegating straight to ContainerBase.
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
