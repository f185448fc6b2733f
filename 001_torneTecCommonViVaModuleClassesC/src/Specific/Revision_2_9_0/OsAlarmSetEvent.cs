/*
 * Holds the two settings of an alarm action that sets an event: a reference to the event and a
 * reference to the task, both stored as strings. Each property forwards to its own parameter
 * object. Both parameter objects are created in _init, which both constructors call after the base
 * constructor. The DestinationRefAttribute on each property names its target definition,
 * /AUTOSAR/EcucDefs/Os/OsEvent or /AUTOSAR/EcucDefs/Os/OsTask. GetPropertyInformation returns a
 * static two-entry table tagging both settings local, and the explicit IModuleContainer members
 * delegate to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsAlarmSetEvent")]
    [global::System.ComponentModel.DescriptionAttribute("This container specifies the parameters to set an event")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmSetEvent")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(enContainerType: torneTec.CmnEcuConfigBaseServices.EnumContainerType.IsParameterContainer)]
    public class OsAlarmSetEvent
        :  global::torneTec.CmnEcuConfigBaseServices.ContainerBase
        , global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsAlarmSetEvent
    {
        /// <summary>
        /// Backing parameter for the event reference; assigned only in _init.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String> _OsAlarmSetEventRef;
        /// <summary>
        /// Backing parameter for the task reference; also assigned only in _init.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String> _OsAlarmSetEventTaskRef;

        /// <summary>
        /// The base constructor runs first, then _init creates both parameters, so neither property
        /// can see a null field.
        /// </summary>
        public OsAlarmSetEvent()
            : base()
        {
            this._init();
        }

        /// <summary>
        /// Attaches the container to the given parent and name, then runs the same _init as the
        /// parameterless form.
        /// </summary>
        public OsAlarmSetEvent(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, global::System.String name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// REFERENCE parameter tagged local whose destination is the OsEvent definition. The value
        /// passes through unchanged, and multiplicity exactly one means each action names a single
        /// event.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmSetEvent")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the event that will be set by that alarm action")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(enPropertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.local)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::System.String OsAlarmSetEventRef
        {
            get
            {
                return this._OsAlarmSetEventRef.GetValue();
            }
            set
            {
                this._OsAlarmSetEventRef.SetValue(value);
            }
        }

        /// <summary>
        /// Second required reference, with destination OsTask. It has the same shape as
        /// OsAlarmSetEventRef and is stored independently, so setting one reference leaves the
        /// other untouched.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmSetEvent")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the task that will be activated by that event")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(enPropertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.local)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::System.String OsAlarmSetEventTaskRef
        {
            get
            {
                return this._OsAlarmSetEventTaskRef.GetValue();
            }
            set
            {
                this._OsAlarmSetEventTaskRef.SetValue(value);
            }
        }

        /// <summary>
        /// Creates the two parameters in the same order as the fields and the propertyInformation
        /// entries, and assigns neither a starting value. Each key equals its property name.
        /// </summary>
        private void _init()
        {
            this._OsAlarmSetEventRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String>(this, "OsAlarmSetEventRef");
            this._OsAlarmSetEventTaskRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String>(this, "OsAlarmSetEventTaskRef");
        }

        /// <summary>
        /// Every instance returns the same static two-entry array.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsAlarmSetEvent.propertyInformation;
        }

        /// <summary>
        /// Both entries are tagged local, matching each property's PropertyTypeAttribute. Adding a
        /// third setting means extending this table, _init and the field list together.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmSetEventRef", propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.local, definitionReferences: new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef"}),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmSetEventTaskRef", propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.local, definitionReferences: new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef"}),
        };

        /// <summary>
        /// Explicit interface members, reachable only through an IModuleContainer reference; each
        /// forwards to ContainerBase with no added logic.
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
