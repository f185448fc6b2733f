/*
 * Holds the settings of one hardware receive object in a CAN interface configuration tree. These
 * are its receive type, whether software filtering applies, a reference to the owning controller,
 * a reference to a driver hardware object, and a list of child CAN ID range containers. Each
 * scalar property is a thin wrapper whose get and set pass straight to a private Parameter field,
 * so the value lives in that field object and not in the property. Both constructors run _init,
 * which builds every field with this instance as owner, so no property may be used before that has
 * happened. GetPropertyInformation and the IModuleContainer members expose the same data to code
 * that handles containers generically.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    ///This container contains configuration parameters for each hardware receive object (HRH).
    ///</summary>
    [global::System.ComponentModel.CategoryAttribute("CanIfHrhConfig")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains configuration parameters for each hardware receive object" +
        " (HRH).")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fa5fa70b-ec95-4a9d-ae5f-a70158f590c0")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfHrhConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhCon" +
        "fig")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.module_configuration_class)]
    public class CanIfHrhConfig : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHrhConfig, IModuleContainer
    {
        /// <summary>
        /// Backing store for CanIfHrhType, created in _init with this instance as owner and the
        /// name "CanIfHrhType". Unlike _CanIfSoftwareFilterHrh, it gets no explicit starting value.
        /// </summary>
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfHrhType> _CanIfHrhType;

        /// <summary>
        /// Backing store for CanIfSoftwareFilterHrh and the only field here that _init gives a
        /// starting value: true, which agrees with the DefaultValueAttribute string "true" on the
        /// property.
        /// </summary>
        private Parameter<bool> _CanIfSoftwareFilterHrh;

        /// <summary>
        /// Holds the controller reference as a plain string. The property's DestinationRefAttribute
        /// names the definition path the string is meant to point to, but nothing in this class
        /// checks the string against it.
        /// </summary>
        private Parameter<string> _CanIfCanControllerHrhIdRef;

        /// <summary>
        /// Holds the reference to a driver hardware object as a string and, like the controller
        /// reference, is not checked anywhere in this class.
        /// </summary>
        private Parameter<string> _CanIfHrhIdSymRef;

        /// <summary>
        /// Child list of range containers; the first type argument is the concrete class stored,
        /// and the second is the interface type exposed through the CanIfHrhRangeConfig property.
        /// </summary>
        private Containers<CanIfHrhRangeConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHrhRangeConfig> _CanIfHrhRangeConfig;

        /// <summary>
        /// Creates an instance without passing a parent or name to the base; _init still runs, so
        /// every property is usable.
        /// </summary>
        public CanIfHrhConfig()
        {
            this._init();
        }

        /// <summary>
        /// Attaches the instance to parent under name; the base constructor runs first, then _init
        /// builds the fields that refer back to this instance.
        /// </summary>
        public CanIfHrhConfig(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        ///Defines the HRH type i.e, whether its a BasicCan or FullCan. If BasicCan is configured, software filtering is enabled.
        ///</summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHrhConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Defines the HRH type i.e, whether its a BasicCan or FullCan. If BasicCan is configu" +
            "red, software filtering is enabled.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhCon" +
            "fig/CanIfHrhType")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.value)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfHrhType CanIfHrhType
        {
            get
            {
                // Reads through the Parameter object, so callers see whatever GetValue yields,
                // including for a value that was never set.
                return this._CanIfHrhType.GetValue();
            }
            set
            {
                this._CanIfHrhType.SetValue(value);
            }
        }
        
        /// <summary>
        ///Selects the hardware receive objects by using the HRH range/list from CAN Driver configuration to define, for which HRH a software filtering has to be performed at during receive processing.
        ///
        ///                                                True: Software filtering is enabled
        ///                                                False: Software filtering is enabled
        ///</summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHrhConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Selects the hardware receive objects by using the HRH range/list from CAN Driver co" +
            "nfiguration to define, for which HRH a software filtering has to be performed at" +
            " during receive processing.\r\n\r\n                                                " +
            "True: Software filtering is enabled\r\n                                             " +
            "   False: Software filtering is enabled")]
        [global::System.ComponentModel.DefaultValueAttribute("true")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhCon" +
            "fig/CanIfSoftwareFilterHrh")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.boolean)]
        [PropertyTypeAttribute(EnumPropertyType.value)]
        public bool CanIfSoftwareFilterHrh
        {
            get
            {
                // Starts as true because _init sets it, so a new HRH has software filtering on
                // until a caller sets false.
                return this._CanIfSoftwareFilterHrh.GetValue();
            }
            set
            {
                this._CanIfSoftwareFilterHrh.SetValue(value);
            }
        }
        
        /// <summary>
        ///Reference to controller Id to which the HRH belongs to. A controller can contain one or more HRHs.
        ///</summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHrhConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to controller Id to which the HRH belongs to. A controller can contain on" +
            "e or more HRHs.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhCon" +
            "fig/CanIfCanControllerHrhIdRef")]
        [ParameterTypeAttribute(EnumParameterType.choice_reference)]
        [PropertyTypeAttribute(EnumPropertyType.reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCanControllerHrhIdRef
        {
            get
            {
                // Returns the reference text as stored; this getter does not resolve it to a
                // controller container.
                return this._CanIfCanControllerHrhIdRef.GetValue();
            }
            set
            {
                this._CanIfCanControllerHrhIdRef.SetValue(value);
            }
        }
        
        /// <summary>
        ///The parameter refers to a particular HRH object in the CAN Driver Module configuration.
        ///
        ///                                                The HRH id is unique in a given CAN Driver. The HRH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.
        ///</summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHrhConfig")]
        [global::System.ComponentModel.DescriptionAttribute("The parameter refers to a particular HRH object in the CAN Driver Module configurat" +
            "ion.\r\n\r\n                                                The HRH id is unique in " +
            "a given CAN Driver. The HRH Ids are defined in the CAN Driver Module and hence it" +
            " is derived from CAN Driver Configuration.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhCon" +
            "fig/CanIfHrhIdSymRef")]
        [ParameterTypeAttribute(EnumParameterType.symbolic_name_reference)]
        [PropertyTypeAttribute(EnumPropertyType.reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfHrhIdSymRef
        {
            get
            {
                // Returns the stored text as is; the driver object it names is not looked up here.
                return this._CanIfHrhIdSymRef.GetValue();
            }
            set
            {
                this._CanIfHrhIdSymRef.SetValue(value);
            }
        }
        
        /// <summary>
        ///Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.
        ///</summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHrhRangeConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Defines the parameters required for configuraing multiple CANID ranges  for a give" +
            "n same HRH.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:aba70524-122a-4103-a35d-7a3685d61574")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfHrhRangeConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhCon" +
            "fig/CanIfHrhRangeConfig")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHrhRangeConfig> CanIfHrhRangeConfig
        {
            get
            {
                // Returns the same Containers object built in _init on every call, typed as the
                // interface list. Callers therefore add and remove range entries on that one
                // shared object, and there is no setter to replace it.
                return this._CanIfHrhRangeConfig;
            }
        }

        /// <summary>
        /// Must run from each constructor before any property is touched, because every property
        /// dereferences one of these fields; if the call were skipped, the first get or set would
        /// throw NullReferenceException. Each Parameter receives this as owner and a name string
        /// equal to its property's name and to the name in the matching propertyInformation entry.
        /// </summary>
        private void _init()
        {
            this._CanIfHrhType = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfHrhType>(this, "CanIfHrhType");
            this._CanIfSoftwareFilterHrh = new Parameter<bool>(this, "CanIfSoftwareFilterHrh");
            // Sets the starting value right after creation; without this line the field would hold
            // whatever a fresh Parameter<bool> starts with rather than true.
            this._CanIfSoftwareFilterHrh.SetValue(true);
            this._CanIfCanControllerHrhIdRef = new Parameter<string>(this, "CanIfCanControllerHrhIdRef");
            this._CanIfHrhIdSymRef = new Parameter<string>(this, "CanIfHrhIdSymRef");
            // Passes this as the owner of the child list; the false argument matches the one used
            // for the child lists of CanIfInitHohConfig.
            this._CanIfHrhRangeConfig = new Containers<CanIfHrhRangeConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHrhRangeConfig>(this, false);
        }
        
        /// <summary>
        /// Returns the one static array shared by all instances rather than a copy, so every
        /// instance reports the same five entries in declaration order.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfHrhConfig.propertyInformation;
        }

        /// <summary>
        /// Static and built once per type, with one entry per public property that pairs the
        /// property name with its kind and definition path. The kinds match each property's
        /// PropertyTypeAttribute; for example, CanIfHrhIdSymRef is a reference and
        /// CanIfHrhRangeConfig is a container. Keep these entries in step with the attributes when
        /// a property changes.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
		        new ContainerPropertyInformation("CanIfHrhType", EnumPropertyType.value, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHr" +
                    "hType" })
                , new ContainerPropertyInformation("CanIfSoftwareFilterHrh", EnumPropertyType.value, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfSo" +
                    "ftwareFilterHrh" })
                , new ContainerPropertyInformation("CanIfCanControllerHrhIdRef", EnumPropertyType.reference, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfCanCo" +
                    "ntrollerHrhIdRef" })
                , new ContainerPropertyInformation("CanIfHrhIdSymRef", EnumPropertyType.reference, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhIdSy" +
                    "mRef" })
                , new ContainerPropertyInformation("CanIfHrhRangeConfig", EnumPropertyType.container, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRa" +
                    "ngeConfig" })
            };

        /// <summary>
        /// Forwards to the class's own SetName. Calling this.SetName does not loop back here,
        /// because an explicit interface implementation can only be reached through an
        /// IModuleContainer reference.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        /// <summary>
        /// Returns whatever the class's own CheckSetName decides for name, without changing
        /// anything itself.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// Exposes the class's definition reference read-only through the interface.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            // Writes go straight to the class's Description, so a value set through the interface
            // is the same one read through the class.
            set
            {
                this.Description = value;
            }
        }
    }
}
