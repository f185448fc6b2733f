using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current {

    
    ///<summary>
    /// This container specifies the parameters to set an event
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmSetEvent")]
    [Description("This container specifies the parameters to set an event")]
    [UUID("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
    [ShortName("OsAlarmSetEvent")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.None)]
    public class OsAlarmSetEvent : ContainerBase, IOsAlarmSetEvent, IModuleContainer {

        Parameter<string> _OsAlarmSetEventRef;
        Parameter<string> _OsAlarmSetEventTaskRef;

        ///<summary>
        /// Default empty constructor. If using this one must call ContainerBase::SetParent explicitly
        ///</summary>
        public OsAlarmSetEvent() {
            _init();
        }

        ///<summary>
        /// Constructor that provides parent and container name and initializes everything.
        ///</summary>
        ///<param name="parent">the parent</param>
        ///<param name="name">name of the container</param>
       public OsAlarmSetEvent(IContainerHome parent, String name) : base(parent, name) {
            _init();
        }

        ///<summary>
        /// Reference to the event that will be set by that alarm action
        ///</summary>
        [Category("OsAlarmSetEvent")]
        [Description("Reference to the event that will be set by that alarm action")]        
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsAlarmSetEventRef {
            get { return _OsAlarmSetEventRef.GetValue(); }
            set { _OsAlarmSetEventRef.SetValue(value); }
        }

        ///<summary>
        /// Reference to the task that will be activated by that event
        ///</summary>
        [Category("OsAlarmSetEvent")]
        [Description("Reference to the task that will be activated by that event")]        
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsAlarmSetEventTaskRef {
            get { return _OsAlarmSetEventTaskRef.GetValue(); }
            set { _OsAlarmSetEventTaskRef.SetValue(value); }
        }

        private void _init() {
            _OsAlarmSetEventRef = new Parameter<string>(this, "OsAlarmSetEventRef");
            _OsAlarmSetEventTaskRef = new Parameter<string>(this, "OsAlarmSetEventTaskRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsAlarmSetEventRef",
                                             EnumPropertyType.Reference,
                                             new String[] {
                                                 "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef"
                                             }),
            new ContainerPropertyInformation("OsAlarmSetEventTaskRef",
                                             EnumPropertyType.Reference,
                                             new String[] {
                                                 "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef"
                                             }),
        };


        // Inherited through explicit interface implentation so we don't get doubled up with container presentations in things like Intellisense
        void IModuleContainer.SetName(String name) {
            SetName(name);
        }

        // Inherited through explicit interface implementation so we don't get doubled up with container presentations in things like Intellisense
        bool IModuleContainer.CheckSetName(String name) {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference {
            get { return DefinitionReference; }
        }

        string IModuleContainer.Description {
            get { return Description; }
            set { Description = value; }
        }
    }
}
