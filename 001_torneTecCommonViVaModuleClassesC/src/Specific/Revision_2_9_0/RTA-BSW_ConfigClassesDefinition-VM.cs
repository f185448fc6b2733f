/*
 * Models a watchdog configuration tree as typed containers. WdgSettingsConfig is the branch node:
 * it holds two enumeration parameters, an optional collection for external watchdog hardware, and
 * three single containers for the fast, off and slow modes. Each of the four classes here keeps a
 * static table that describes its children by name, kind and definition path, and
 * GetPropertyInformation returns that table unchanged. Both constructors of every class run the
 * base constructor first and then _init, which creates one wrapper object per child and passes the
 * container itself as the owner. Public properties only forward reads and writes to those
 * wrappers, and the explicit IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleClasses.Classes;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;

    #region Namespace: '<root>'
    /*--------------------------------------------------------------------------*/
    /* Namespace: '<root>'                                                      */
    /*--------------------------------------------------------------------------*/

    #region Class: 'WdgPublishedInformation'
    /*--------------------------------------------------------------------------*/
    /* Class: 'WdgPublishedInformation'                                         */
    /* Base Class: ContainerBase                                                */
    /*                                                                          */
    /* Description:                                                             */
    /* Container holding all Wdg specific published information parameters      */
    /*--------------------------------------------------------------------------*/
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.DescriptionAttribute("Container holding all Wdg specific published information parameters")]
    [global::System.ComponentModel.CategoryAttribute("WdgPublishedInformation")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgPublishedInformation")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation")]
    public class WdgPublishedInformation : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgPublishedInformation
    {
        /*----------------------------------------------------------------------*/
        /* Class Fields Declaration                                             */
        /*----------------------------------------------------------------------*/
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation
            ("WdgTriggerMode", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[]
            {
                "/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode"
            })
        };

        /// <summary>
        /// Wrapper that owns the trigger-mode value. It is null until _init assigns it in the
        /// constructor body, so touching WdgTriggerMode before that throws a
        /// NullReferenceException.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumWdgTriggerMode> _WdgTriggerMode;
        /*----------------------------------------------------------------------*/
        /* Class: 'WdgPublishedInformation'                                     */
        /* Constructor (1)                                                      */
        /*----------------------------------------------------------------------*/
        public WdgPublishedInformation() : base()
        {
            // Runs after the parameterless base constructor has finished, so _init hands the new
            // wrapper a container whose base part is already built. No parent or name is passed on
            // this path.
            this._init();
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgPublishedInformation'                                     */
        /* Constructor (2)                                                      */
        /*----------------------------------------------------------------------*/
        public WdgPublishedInformation(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            // The parent and name go to ContainerBase first, and only afterwards does _init create
            // the wrapper owned by this container. Either constructor therefore ends with the same
            // child setup.
            this._init();
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgPublishedInformation'                                     */
        /* Parameter: 'WdgTriggerMode'                                          */
        /*----------------------------------------------------------------------*/
        [global::System.ComponentModel.DescriptionAttribute("Watchdog trigger mode (toggle/window/both)")]
        [global::System.ComponentModel.CategoryAttribute("WdgPublishedInformation")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumWdgTriggerMode WdgTriggerMode
        {
            // parameter get method
            get
            {
                // Returns whatever the wrapper's GetValue yields, with no conversion or check in
                // this class. The result type is fixed by the wrapper's type argument,
                // EnumWdgTriggerMode.
                return this._WdgTriggerMode.GetValue();
            }
            // parameter set method
            set
            {
                // Hands the value to the wrapper unchanged. This setter has no check of its own,
                // so an enumeration value cast from an integer outside the named members reaches
                // SetValue as it is.
                this._WdgTriggerMode.SetValue(value);
            }
        }
        /*----------------------------------------------------------------------*/
        /* Class: 'WdgPublishedInformation'                                     */
        /* Initializes all child parameters and containers                      */
        /*----------------------------------------------------------------------*/
        private void _init()
        {
            // parameter element
            this._WdgTriggerMode = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumWdgTriggerMode>(this, "WdgTriggerMode");
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgPublishedInformation'                                     */
        /* GetPropertyInformation() Function. Returns informations about the    */
        /* available properties of this container.                              */
        /*----------------------------------------------------------------------*/
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the same static one-entry array for every instance, so the table is shared
            // and not built per object. Its name "WdgTriggerMode" and its path must stay identical
            // to the string given to the wrapper in _init and to the DefinitionRef on the
            // property, so a rename has to touch all three.
            return propertyInformation;
        }

        /*----------------------------------------------------------------------*/
        /* Interfaces methods                                                   */
        /*----------------------------------------------------------------------*/
        void IModuleContainer.SetName(string name)
        {
            // Explicit interface member, reachable only through an IModuleContainer reference. The
            // base-qualified call runs ContainerBase's SetName non-virtually instead of
            // re-entering this interface member.
            base.SetName(name);
        }

        /// <summary>
        /// Lets a caller that holds only the interface ask whether a name would be accepted, before
        /// calling SetName.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            // Returns the base result, true or false, unchanged; this container adds no naming
            // rule of its own.
            return base.CheckSetName(name);
        }


        /// <summary>
        /// Read-only through the interface: no setter is offered, so the definition path cannot be
        /// changed by way of IModuleContainer.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            // Reads the value kept by ContainerBase; this class does not build the path string
            // itself.
            get { return base.DefinitionReference; }
        }


        /// <summary>
        /// Unlike DefinitionReference, the description can be written through the interface, and
        /// both directions go to the same ContainerBase property.
        /// </summary>
        string IModuleContainer.Description
        {
            get { return base.Description; }
            // Writes straight to ContainerBase with no null or empty check here, so such values
            // reach the base as given.
            set { base.Description = value; }
        }


    }
    #endregion
    #region Class: 'WdgSettingsConfig'
    /*--------------------------------------------------------------------------*/
    /* Class: 'WdgSettingsConfig'                                               */
    /* Base Class: ContainerBase                                                */
    /*                                                                          */
    /* Description:                                                             */
    /* Configuration items for the different watchdog settings, including       */
    /* those for external watchdog hardware.                                    */
    /*--------------------------------------------------------------------------*/
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.DescriptionAttribute("Configuration items for the different watchdog settings, including those for external watchdog hardware.")]
    [global::System.ComponentModel.CategoryAttribute("WdgSettingsConfig")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
    public class WdgSettingsConfig : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgSettingsConfig
    {
        /*----------------------------------------------------------------------*/
        /* Class Fields Declaration                                             */
        /*----------------------------------------------------------------------*/
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation
            ("WdgDefaultMode", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[]
            {
                "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode"
            }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation
            ("WdgTimeoutBehavior", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[]
            {
                "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior"
            }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation
            ("WdgExternalConfiguration", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration"
            }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation
            ("WdgSettingsFast", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast"
            }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation
            ("WdgSettingsOff", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff"
            }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation
            ("WdgSettingsSlow", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow"
            })
        };

        /// <summary>
        /// Wrapper for the driver's default mode. Like the five child fields below it, it is null
        /// until _init assigns it.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumWdgDefaultMode> _WdgDefaultMode;
        /// <summary>
        /// Timeout-behaviour wrapper with its own enumeration type. It is listed second in the
        /// property table, matching this declaration order and the creation order in _init.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumWdgTimeoutBehavior> _WdgTimeoutBehavior;
        /// <summary>
        /// Uses the plural Containers wrapper because the external configuration may be absent
        /// (lower multiplicity 0, upper 1). Callers therefore receive a collection rather than a
        /// single object.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<WdgExternalConfiguration, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgExternalConfiguration> _WdgExternalConfiguration;
        /// <summary>
        /// Single-container wrapper for the fast mode, whose multiplicity is exactly one. The
        /// property below exposes its Item directly.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsFast> _WdgSettingsFast;
        /// <summary>
        /// Single-container wrapper for the off mode, exposed through its Item in the same way as
        /// the fast and slow modes.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsOff> _WdgSettingsOff;
        /// <summary>
        /// Single-container wrapper for the slow mode. Together with the two fields above it, this
        /// gives one child object per mode.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsSlow> _WdgSettingsSlow;
        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsConfig'                                           */
        /* Constructor (1)                                                      */
        /*----------------------------------------------------------------------*/
        public WdgSettingsConfig() : base()
        {
            // Without this call all six child fields stay null, and every property of this class
            // would throw a NullReferenceException on first use.
            this._init();
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsConfig'                                           */
        /* Constructor (2)                                                      */
        /*----------------------------------------------------------------------*/
        public WdgSettingsConfig(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            // Base construction with the parent and name comes first. Then _init builds the two
            // parameter wrappers and the four container wrappers, each with this object as owner.
            this._init();
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsConfig'                                           */
        /* Parameter: 'WdgDefaultMode'                                          */
        /*----------------------------------------------------------------------*/
        [global::System.ComponentModel.DescriptionAttribute("Default mode for watchdog driver initialization.")]
        [global::System.ComponentModel.CategoryAttribute("WdgSettingsConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgDefaultMode")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumWdgDefaultMode WdgDefaultMode
        {
            // parameter get method
            get
            {
                // Reads the default-mode enumeration from its wrapper with no conversion in this
                // class.
                return this._WdgDefaultMode.GetValue();
            }
            // parameter set method
            set
            {
                // Stores the value through the wrapper; this setter adds no validation of its own.
                this._WdgDefaultMode.SetValue(value);
            }
        }
        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsConfig'                                           */
        /* Parameter: 'WdgTimeoutBehavior'                                      */
        /*----------------------------------------------------------------------*/
        [global::System.ComponentModel.DescriptionAttribute("Default mode for watchdog timeout behavior.")]
        [global::System.ComponentModel.CategoryAttribute("WdgSettingsConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgTimeoutBehavior")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumWdgTimeoutBehavior WdgTimeoutBehavior
        {
            // parameter get method
            get
            {
                // Same forwarding pattern as WdgDefaultMode, but over a different enumeration
                // type, so the two values cannot be assigned to each other without a cast.
                return this._WdgTimeoutBehavior.GetValue();
            }
            // parameter set method
            set
            {
                // Writes through the wrapper unchanged. A value cast from an integer outside the
                // enumeration's named members is passed on as it is.
                this._WdgTimeoutBehavior.SetValue(value);
            }
        }
        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsConfig'                                           */
        /* Container: 'WdgExternalConfiguration'                                */
        /*----------------------------------------------------------------------*/
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DescriptionAttribute("Configuration items for an external watchdog hardware")]
        [global::System.ComponentModel.CategoryAttribute("WdgExternalConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgExternalConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgExternalConfiguration> WdgExternalConfiguration
        {
            // Get-only: callers cannot replace the collection, only work with the one created in
            // _init.
            get
            {
                // Returns the Containers wrapper itself, typed as IContainers of the interface,
                // not an element. Because the attributes declare multiplicity 0..1, callers must
                // handle the case where no external configuration has been added.
                return this._WdgExternalConfiguration;
            }
        }
        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsConfig'                                           */
        /* Container: 'WdgSettingsFast'                                         */
        /*----------------------------------------------------------------------*/
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DescriptionAttribute("Hardware dependent settings for the watchdog driver's fast mode.")]
        [global::System.ComponentModel.CategoryAttribute("WdgSettingsFast")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsFast")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgSettingsFast WdgSettingsFast
        {
            // Get-only, like the off and slow accessors, so the wrapper field cannot be swapped
            // from outside.
            get
            {
                // Returns the wrapper's Item, seen through the IWdgSettingsFast interface, so
                // callers get the child container rather than its wrapper. With multiplicity
                // exactly one there is no collection to search.
                return this._WdgSettingsFast.Item;
            }
        }
        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsConfig'                                           */
        /* Container: 'WdgSettingsOff'                                          */
        /*----------------------------------------------------------------------*/
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DescriptionAttribute("Hardware dependent settings for the watchdog driver's off mode.")]
        [global::System.ComponentModel.CategoryAttribute("WdgSettingsOff")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b7e9ef68-eb17-467c-991d-68e40da7fdd0")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsOff")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgSettingsOff WdgSettingsOff
        {
            // Get-only accessor for the off-mode child; the wrapper created in _init stays in
            // place for the object's lifetime.
            get
            {
                // Returns the off-mode child from the wrapper's Item, exposed as IWdgSettingsOff.
                return this._WdgSettingsOff.Item;
            }
        }
        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsConfig'                                           */
        /* Container: 'WdgSettingsSlow'                                         */
        /*----------------------------------------------------------------------*/
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DescriptionAttribute("Hardware dependent settings for the watchdog driver's slow mode.")]
        [global::System.ComponentModel.CategoryAttribute("WdgSettingsSlow")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsSlow")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgSettingsSlow WdgSettingsSlow
        {
            // Get-only accessor for the slow-mode child, the last of the three single mode
            // containers.
            get
            {
                // Returns the slow-mode child from the wrapper's Item, exposed as
                // IWdgSettingsSlow, following the same pattern as the fast and off accessors.
                return this._WdgSettingsSlow.Item;
            }
        }
        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsConfig'                                           */
        /* Initializes all child parameters and containers                      */
        /*----------------------------------------------------------------------*/
        private void _init()
        {
            // parameter element
            this._WdgDefaultMode = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumWdgDefaultMode>(this, "WdgDefaultMode");
            // parameter element
            this._WdgTimeoutBehavior = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumWdgTimeoutBehavior>(this, "WdgTimeoutBehavior");
            // container element
            this._WdgExternalConfiguration = new global::torneTec.CmnEcuConfigBaseServices.Containers<WdgExternalConfiguration, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgExternalConfiguration>(this, false);
            // container element
            this._WdgSettingsFast = new global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsFast>(this);
            // container element
            this._WdgSettingsOff = new global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsOff>(this);
            // container element
            this._WdgSettingsSlow = new global::torneTec.CmnEcuConfigBaseServices.Container<WdgSettingsSlow>(this);
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsConfig'                                           */
        /* GetPropertyInformation() Function. Returns informations about the    */
        /* available properties of this container.                              */
        /*----------------------------------------------------------------------*/
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared six-entry static array: two Parameter entries followed by four
            // Container entries. They are in the same order in which _init creates the fields, so
            // adding a child means adding it in both places.
            return propertyInformation;
        }

        /*----------------------------------------------------------------------*/
        /* Interfaces methods                                                   */
        /*----------------------------------------------------------------------*/
        void IModuleContainer.SetName(string name)
        {
            // Reachable only through IModuleContainer. The rename is done entirely by
            // ContainerBase's SetName, called without virtual dispatch.
            base.SetName(name);
        }

        /// <summary>
        /// Interface entry point for checking a proposed name before SetName is used.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            // Passes the base answer through unchanged; WdgSettingsConfig adds no naming rule.
            return base.CheckSetName(name);
        }


        /// <summary>
        /// Read-only view of the definition path through the interface; no setter exists here.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            // Reads the path held by ContainerBase rather than the DefinitionRef attribute text
            // directly.
            get { return base.DefinitionReference; }
        }


        /// <summary>
        /// Readable and writable through the interface, unlike DefinitionReference.
        /// </summary>
        string IModuleContainer.Description
        {
            // Reads the description kept by ContainerBase.
            get { return base.Description; }
            // Stores the given text in ContainerBase as it is; null or empty values are not
            // filtered here.
            set { base.Description = value; }
        }


    }
    #endregion
    #region Class: 'WdgExternalConfiguration'
    /*--------------------------------------------------------------------------*/
    /* Class: 'WdgExternalConfiguration'                                        */
    /* Base Class: ContainerBase                                                */
    /*                                                                          */
    /* Description:                                                             */
    /* Configuration items for an external watchdog hardware                    */
    /*--------------------------------------------------------------------------*/
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.DescriptionAttribute("Configuration items for an external watchdog hardware")]
    [global::System.ComponentModel.CategoryAttribute("WdgExternalConfiguration")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgExternalConfiguration")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
    public class WdgExternalConfiguration : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgExternalConfiguration
    {
        /*----------------------------------------------------------------------*/
        /* Class Fields Declaration                                             */
        /*----------------------------------------------------------------------*/
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation
            ("WdgExternalContainerRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDefReference, new string[]
            {
                "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef"
            })
        };

        /// <summary>
        /// String-valued wrapper, so the reference is kept as path text rather than as an object.
        /// Nothing in this class checks that the path points at one of the two destinations listed
        /// on the property.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _WdgExternalContainerRef;
        /*----------------------------------------------------------------------*/
        /* Class: 'WdgExternalConfiguration'                                    */
        /* Constructor (1)                                                      */
        /*----------------------------------------------------------------------*/
        public WdgExternalConfiguration() : base()
        {
            // Runs after the parameterless base constructor so the reference wrapper is created
            // with a built owner. Without it, _WdgExternalContainerRef stays null.
            this._init();
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgExternalConfiguration'                                    */
        /* Constructor (2)                                                      */
        /*----------------------------------------------------------------------*/
        public WdgExternalConfiguration(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            // Parent and name are set by ContainerBase first, then _init creates the single
            // reference wrapper, the same as in the parameterless constructor.
            this._init();
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgExternalConfiguration'                                    */
        /* Parameter: 'WdgExternalContainerRef'                                 */
        /*----------------------------------------------------------------------*/
        [global::System.ComponentModel.DescriptionAttribute("Reference to either")]
        [global::System.ComponentModel.CategoryAttribute("WdgExternalConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDefReference)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Container)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dio/DioConfig/DioPort/DioChannelGroup", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string WdgExternalContainerRef
        {
            // parameter get method
            get
            {
                // Returns the stored reference text. The lower multiplicity is 0, so the reference
                // may be unset, and this getter passes on whatever the wrapper reports in that
                // case.
                return this._WdgExternalContainerRef.GetValue();
            }
            // parameter set method
            set
            {
                // Stores the path text as given. The DestinationRef attributes name two accepted
                // target definitions, a Dio channel group and an Spi sequence, but this setter
                // does not compare the value against them.
                this._WdgExternalContainerRef.SetValue(value);
            }
        }
        /*----------------------------------------------------------------------*/
        /* Class: 'WdgExternalConfiguration'                                    */
        /* Initializes all child parameters and containers                      */
        /*----------------------------------------------------------------------*/
        private void _init()
        {
            // parameter element
            this._WdgExternalContainerRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "WdgExternalContainerRef");
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgExternalConfiguration'                                    */
        /* GetPropertyInformation() Function. Returns informations about the    */
        /* available properties of this container.                              */
        /*----------------------------------------------------------------------*/
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the one-entry table whose kind is ContainerDefReference, the only entry of
            // that kind among the four classes here.
            return propertyInformation;
        }

        /*----------------------------------------------------------------------*/
        /* Interfaces methods                                                   */
        /*----------------------------------------------------------------------*/
        void IModuleContainer.SetName(string name)
        {
            // Explicit interface rename of this external-configuration container, done entirely by
            // ContainerBase without virtual dispatch.
            base.SetName(name);
        }

        /// <summary>
        /// Interface entry point for testing a name on this container before renaming it.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            // Returns ContainerBase's verdict unchanged.
            return base.CheckSetName(name);
        }


        /// <summary>
        /// Exposes the definition path read-only through the interface.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            // Reads the path held by ContainerBase.
            get { return base.DefinitionReference; }
        }


        /// <summary>
        /// Description access through the interface, in both directions.
        /// </summary>
        string IModuleContainer.Description
        {
            // Reads the description kept by ContainerBase.
            get { return base.Description; }
            // Writes the description to ContainerBase unchanged.
            set { base.Description = value; }
        }


    }
    #endregion
    #region Class: 'WdgSettingsFast'
    /*--------------------------------------------------------------------------*/
    /* Class: 'WdgSettingsFast'                                                 */
    /* Base Class: ContainerBase                                                */
    /*                                                                          */
    /* Description:                                                             */
    /* Hardware dependent settings for the watchdog driver's fast mode.         */
    /*--------------------------------------------------------------------------*/
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.DescriptionAttribute("Hardware dependent settings for the watchdog driver's fast mode.")]
    [global::System.ComponentModel.CategoryAttribute("WdgSettingsFast")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsFast")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
    public class WdgSettingsFast : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgSettingsFast
    {
        /*----------------------------------------------------------------------*/
        /* Class Fields Declaration                                             */
        /*----------------------------------------------------------------------*/
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
        };

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsFast'                                             */
        /* Constructor (1)                                                      */
        /*----------------------------------------------------------------------*/
        public WdgSettingsFast() : base()
        {
            // The call does nothing at present because _init is empty. Adding a child here means
            // adding its field, creating it in _init and adding a matching table entry.
            this._init();
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsFast'                                             */
        /* Constructor (2)                                                      */
        /*----------------------------------------------------------------------*/
        public WdgSettingsFast(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            // Parent and name go to ContainerBase; the following _init call has no children to
            // create for this class.
            this._init();
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsFast'                                             */
        /* Initializes all child parameters and containers                      */
        /*----------------------------------------------------------------------*/
        private void _init()
        {
        }

        /*----------------------------------------------------------------------*/
        /* Class: 'WdgSettingsFast'                                             */
        /* GetPropertyInformation() Function. Returns informations about the    */
        /* available properties of this container.                              */
        /*----------------------------------------------------------------------*/
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns a static empty array, so enumerating it yields no items. A container without
            // children gives an empty sequence rather than null.
            return propertyInformation;
        }

        /*----------------------------------------------------------------------*/
        /* Interfaces methods                                                   */
        /*----------------------------------------------------------------------*/
        void IModuleContainer.SetName(string name)
        {
            // Explicit interface rename; ContainerBase's SetName does the work, called
            // non-virtually.
            base.SetName(name);
        }

        /// <summary>
        /// Lets interface holders check a name for this fast-mode container before renaming it.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            // Returns the base check unchanged; no rule specific to this container is added.
            return base.CheckSetName(name);
        }


        /// <summary>
        /// Read-only definition path through the interface.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            // Reads the path kept by ContainerBase.
            get { return base.DefinitionReference; }
        }


        /// <summary>
        /// Description property offered through the interface, with both get and set.
        /// </summary>
        string IModuleContainer.Description
        {
            // Reads the description from ContainerBase.
            get { return base.Description; }
            // Stores the value in ContainerBase as given, without any check here.
            set { base.Description = value; }
        }


    }
    #endregion
    #endregion

}
