using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current {

    
    ///<summary>
    /// If present this container defines if an alarm is started automatically at system start-up depending on the application mode.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmAutostart")]
    [Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
    [UUID("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
    [ShortName("OsAlarmAutostart")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.None)]
    public class OsAlarmAutostart : ContainerBase, IOsAlarmAutostart, IModuleContainer {

        Parameter<long> _OsAlarmAlarmTime;
        Parameter<EnumOsAlarmAutostartType> _OsAlarmAutostartType;
        Parameter<long> _OsAlarmCycleTime;
        Parameters<String> _OsAlarmAppModeRef;

        ///<summary>
        /// Default empty constructor. If using this one must call ContainerBase::SetParent explicitly
        ///</summary>
        public OsAlarmAutostart() {
            _init();
        }

        ///<summary>
        /// Constructor that provides parent and container name and initializes everything.
        ///</summary>
        ///<param name="parent">the parent</param>
        ///<param name="name">name of the container</param>
       public OsAlarmAutostart(IContainerHome parent, String name) : base(parent, name) {
            _init();
        }

        ///<summary>
        /// The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.
        ///</summary>
        [Category("OsAlarmAutostart")]
        [Description("The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.")]        
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        public long OsAlarmAlarmTime {
            get { return _OsAlarmAlarmTime.GetValue(); }
            set { _OsAlarmAlarmTime.SetValue(value); }
        }

        ///<summary>
        /// This specifies the type of autostart for the alarm..
        ///</summary>
        [Category("OsAlarmAutostart")]
        [Description("This specifies the type of autostart for the alarm..")]        
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Value)]
        public EnumOsAlarmAutostartType OsAlarmAutostartType {
            get { return _OsAlarmAutostartType.GetValue(); }
            set { _OsAlarmAutostartType.SetValue(value); }
        }

        ///<summary>
        /// Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.
        ///</summary>
        [Category("OsAlarmAutostart")]
        [Description("Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.")]        
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        public long OsAlarmCycleTime {
            get { return _OsAlarmCycleTime.GetValue(); }
            set { _OsAlarmCycleTime.SetValue(value); }
        }

        ///<summary>
        /// Reference to the application modes for which the AUTOSTART shall be performed
        ///
        /// Multiplicity 1..inf
        ///</summary>
        [Category("OsAlarmAutostart")]
        [Description("Reference to the application modes for which the AUTOSTART shall be performed")]        
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAlarmAppModeRef [1...inf]")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<String> OsAlarmAppModeRef {
            get { return _OsAlarmAppModeRef; }
        }


        private void _init() {
            _OsAlarmAlarmTime = new Parameter<long>(this, "OsAlarmAlarmTime");
            _OsAlarmAlarmTime.SetValue(0);
            _OsAlarmAutostartType = new Parameter<EnumOsAlarmAutostartType>(this, "OsAlarmAutostartType");
            _OsAlarmCycleTime = new Parameter<long>(this, "OsAlarmCycleTime");
            _OsAlarmCycleTime.SetValue(0);
            _OsAlarmAppModeRef = new Parameters<String>(this, "OsAlarmAppModeRef", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsAlarmAlarmTime",
                                             EnumPropertyType.Value,
                                             new String[] {
                                                 "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime"
                                             }),
            new ContainerPropertyInformation("OsAlarmAutostartType",
                                             EnumPropertyType.Value,
                                             new String[] {
                                                 "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType"
                                             }),
            new ContainerPropertyInformation("OsAlarmCycleTime",
                                             EnumPropertyType.Value,
                                             new String[] {
                                                 "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime"
                                             }),
            new ContainerPropertyInformation("OsAlarmAppModeRef",
                                             EnumPropertyType.Reference,
                                             new String[] {
                                                 "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef"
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
