using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current {

    
    ///<summary>
    /// This container specifies the parameters to call a callback OS alarm action.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmCallback")]
    [Description("This container specifies the parameters to call a callback OS alarm action.")]
    [UUID("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
    [ShortName("OsAlarmCallback")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.None)]
    public class OsAlarmCallback : ContainerBase, IOsAlarmCallback, IModuleContainer {

        Parameter<string> _OsAlarmCallbackName;

        ///<summary>
        /// Default empty constructor. If using this one must call ContainerBase::SetParent explicitly
        ///</summary>
        public OsAlarmCallback() {
            _init();
        }

        ///<summary>
        /// Constructor that provides parent and container name and initializes everything.
        ///</summary>
        ///<param name="parent">the parent</param>
        ///<param name="name">name of the container</param>
       public OsAlarmCallback(IContainerHome parent, String name) : base(parent, name) {
            _init();
        }

        ///<summary>
        /// Name of the function that is called when this alarm callback is triggered.
        ///</summary>
        [Category("OsAlarmCallback")]
        [Description("Name of the function that is called when this alarm callback is triggered.")]        
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.Value)]
        public String OsAlarmCallbackName {
            get { return _OsAlarmCallbackName.GetValue(); }
            set { _OsAlarmCallbackName.SetValue(value); }
        }

        private void _init() {
            _OsAlarmCallbackName = new Parameter<string>(this, "OsAlarmCallbackName");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsAlarmCallbackName",
                                             EnumPropertyType.Value,
                                             new String[] {
                                                 "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName"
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
