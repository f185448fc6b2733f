using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current {

    
    ///<summary>
    /// This container specifies the parameters to increment a counter.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmIncrementCounter")]
    [Description("This container specifies the parameters to increment a counter.")]
    [UUID("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
    [ShortName("OsAlarmIncrementCounter")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.None)]
    public class OsAlarmIncrementCounter : ContainerBase, IOsAlarmIncrementCounter, IModuleContainer {

        Parameter<string> _OsAlarmIncrementCounterRef;

        ///<summary>
        /// Default empty constructor. If using this one must call ContainerBase::SetParent explicitly
        ///</summary>
        public OsAlarmIncrementCounter() {
            _init();
        }

        ///<summary>
        /// Constructor that provides parent and container name and initializes everything.
        ///</summary>
        ///<param name="parent">the parent</param>
        ///<param name="name">name of the container</param>
       public OsAlarmIncrementCounter(IContainerHome parent, String name) : base(parent, name) {
            _init();
        }

        ///<summary>
        /// Reference to the counter that will be incremented by that alarm action
        ///</summary>
        [Category("OsAlarmIncrementCounter")]
        [Description("Reference to the counter that will be incremented by that alarm action")]        
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsAlarmIncrementCounterRef {
            get { return _OsAlarmIncrementCounterRef.GetValue(); }
            set { _OsAlarmIncrementCounterRef.SetValue(value); }
        }

        private void _init() {
            _OsAlarmIncrementCounterRef = new Parameter<string>(this, "OsAlarmIncrementCounterRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsAlarmIncrementCounterRef",
                                             EnumPropertyType.Reference,
                                             new String[] {
                                                 "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef"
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
