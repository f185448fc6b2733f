/*
 * Models the optional autostart block of an OS alarm as a configuration container with three
 * single-valued settings and one multi-valued reference list. Each public property is a thin
 * wrapper over a parameter object from CmnEcuConfigBaseServices. Those objects are created in
 * _init, which both constructors call after the base constructor has run. Attributes on the class
 * and its properties carry the schema metadata: definition paths, multiplicities and parameter
 * kinds. A static table returned by GetPropertyInformation repeats the name, property kind and
 * definition path of each of the four settings, and the explicit IModuleContainer members only
 * delegate to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// The class-level multiplicity attributes allow zero or one of these containers under its
    /// parent, separately from the multiplicity each property declares for itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
    [global::System.ComponentModel.DescriptionAttribute("If present this container defines if an alarm is started automatically at system start-up de" +
        "pending on the application mode.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAlarmAutostart")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(enContainerType: torneTec.CmnEcuConfigBaseServices.EnumContainerType.IsParameterContainer)]
    public class OsAlarmAutostart
        :  global::torneTec.CmnEcuConfigBaseServices.ContainerBase
        , global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsAlarmAutostart
    {
        /// <summary>
        /// Assigned only in _init, and both constructors call _init, so this and the other backing
        /// fields are set before any property can be read.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsAlarmAlarmTime;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumOsAlarmAutostartType> _OsAlarmAutostartType;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsAlarmCycleTime;
        /// <summary>
        /// Uses the plural Parameters type because OsAlarmAppModeRef can hold one or more
        /// references, unlike the three single-valued fields above.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAlarmAppModeRef;

        /// <summary>
        /// The base constructor runs first, then _init builds the parameter objects, so the
        /// properties work as soon as construction returns.
        /// </summary>
        public OsAlarmAutostart()
            : base()
        {
            this._init();
        }

        /// <summary>
        /// Attaches the new container to the given parent under the given name through the base
        /// constructor, then runs the same _init as the parameterless form; without that call every
        /// backing field would stay null.
        /// </summary>
        public OsAlarmAutostart(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, global::System.String name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Reads and writes go straight to the backing parameter object with no conversion. The
        /// MinValue and MaxValue attributes span the full long range from -9223372036854775808 to
        /// 9223372036854775807, so they rule out no value. These attributes alone therefore do not
        /// express the description's rule that a RELATIVE alarm needs a value above 0.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("The relative or absolute tick value when the alarm expires for the first time. Note tha" +
            "t for an alarm which is RELATIVE the value must be at bigger than 0.")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(enPropertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.bsw)]
        public long OsAlarmAlarmTime
        {
            get
            {
                return this._OsAlarmAlarmTime.GetValue();
            }
            set
            {
                this._OsAlarmAlarmTime.SetValue(value);
            }
        }

        /// <summary>
        /// Enumeration setting held in a typed parameter. Unlike the two long settings, _init gives
        /// it no starting value, and its DefaultValueAttribute is the empty string.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("This specifies the type of autostart for the alarm..")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(enPropertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.bsw)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumOsAlarmAutostartType OsAlarmAutostartType
        {
            get
            {
                return this._OsAlarmAutostartType.GetValue();
            }
            set
            {
                this._OsAlarmAutostartType.SetValue(value);
            }
        }

        /// <summary>
        /// Same delegation as OsAlarmAlarmTime. _init stores 0L here, which the description defines
        /// as not cyclic, so a freshly built container describes a non-cyclic alarm until a cycle
        /// time is set.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(enPropertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.bsw)]
        public long OsAlarmCycleTime
        {
            get
            {
                return this._OsAlarmCycleTime.GetValue();
            }
            set
            {
                this._OsAlarmCycleTime.SetValue(value);
            }
        }

        /// <summary>
        /// There is no setter, so the collection object created in _init stays the same for the
        /// container's lifetime, and callers work through the IParameters&lt;string&gt; it returns.
        /// A lower multiplicity of 1 with an empty upper multiplicity matches the display name
        /// "[1...inf]". ExpandableObjectConverter lets a property grid expand the collection, and
        /// each entry is a reference string whose destination definition is
        /// /AUTOSAR/EcucDefs/Os/OsAppMode.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAlarmAutostart")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to the application modes for which the AUTOSTART shall be performed")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayName("OsAlarmAppModeRef [1...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(enParameterType: torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(enPropertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.local)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<System.String> OsAlarmAppModeRef
        {
            get
            {
                return this._OsAlarmAppModeRef;
            }
        }

        /// <summary>
        /// Creates each backing parameter with this container as owner and the property's own name
        /// as key; the same names appear in propertyInformation. The two long settings get 0L at
        /// once, matching their DefaultValueAttribute of "0". The reference list is created with
        /// optional: false, in line with its lower multiplicity of 1.
        /// </summary>
        private void _init()
        {
            this._OsAlarmAlarmTime = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsAlarmAlarmTime");
            this._OsAlarmAlarmTime.SetValue(0L);
            this._OsAlarmAutostartType = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumOsAlarmAutostartType>(this, "OsAlarmAutostartType");
            this._OsAlarmCycleTime = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsAlarmCycleTime");
            this._OsAlarmCycleTime.SetValue(0L);
            this._OsAlarmAppModeRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<global::System.String>(this, "OsAlarmAppModeRef", optional: false);
        }

        /// <summary>
        /// Returns the shared static table instead of building one per call, so every instance
        /// yields the same four entries.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsAlarmAutostart.propertyInformation;
        }

        /// <summary>
        /// One entry per property, in declaration order, each tagged bsw or local to match that
        /// property's PropertyTypeAttribute. Adding, renaming or removing a property means updating
        /// this table, _init and the attributes together.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAlarmTime", propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.bsw, definitionReferences: new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime"}),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAutostartType", propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.bsw, definitionReferences: new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType"}),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmCycleTime", propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.bsw, definitionReferences: new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime"}),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmAppModeRef", propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.local, definitionReferences: new string[] {"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef"}),
        };

        /// <summary>
        /// These IModuleContainer members are explicit interface implementations, reachable only
        /// through an IModuleContainer reference. Each one forwards to the ContainerBase member of
        /// the same name and adds no checks of its own.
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
