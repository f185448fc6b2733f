using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// This class represents the ECU Configuration Parameter Definition OsScheduleTableEventSetting version 25.2.0.523
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("OsScheduleTableEventSetting")]
    [System.ComponentModel.Description("Event that is triggered by that schedule table.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableEventSetting")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class OsScheduleTableEventSetting
            : torneTec.CmnEcuConfigBaseServices.ContainerBase
            , torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTableEventSetting
    {

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsScheduleTableSetEventRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsScheduleTableSetEventTaskRef;

        /// <summary>
        /// This constructor is used by the frame work
        /// </summary>
        public OsScheduleTableEventSetting()
        {
            _init();
        }

        /// <summary>
        /// This constructor is used by the frame work.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Short name of the container.</param>
        public OsScheduleTableEventSetting(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This property represents the ECU Configuration Parameter OsScheduleTableSetEventRef value.
        /// </summary>
        [System.ComponentModel.Category("OsScheduleTableEventSetting")]
        [System.ComponentModel.Description("Reference to event that will be set by action")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableSetEventRef
        {
            get
            {
                return _OsScheduleTableSetEventRef.GetValue();
            }
            set
            {
                _OsScheduleTableSetEventRef.SetValue(value);
            }
        }

        /// <summary>
        /// This property represents the ECU Configuration Parameter OsScheduleTableSetEventTaskRef value.
        /// </summary>
        [System.ComponentModel.Category("OsScheduleTableEventSetting")]
        [System.ComponentModel.Description("")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableSetEventTaskRef
        {
            get
            {
                return _OsScheduleTableSetEventTaskRef.GetValue();
            }
            set
            {
                _OsScheduleTableSetEventTaskRef.SetValue(value);
            }
        }

        /// <summary>
        /// This methods initializes the parameters.
        /// </summary>
        private void _init()
        {

            _OsScheduleTableSetEventRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsScheduleTableSetEventRef");
            _OsScheduleTableSetEventTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsScheduleTableSetEventTaskRef");

        }

        /// <summary>
        /// Returns the class property information.
        /// </summary>
        /// <returns>Property information.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Property information inside the created class.
        /// </summary>
        private static readonly ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsScheduleTableSetEventRef",
                EnumPropertyType.Required,
            new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef"}),
            new ContainerPropertyInformation("OsScheduleTableSetEventTaskRef",
                EnumPropertyType.Required,
            new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef"}),
            };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

    /// <summary>
    /// This class represents the ECU Configuration Parameter Definition OsScheduleTableTaskActivation version 25.2.0.523
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("OsScheduleTableTaskActivation")]
    [System.ComponentModel.Description("Task that is triggered by that schedule table.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableTaskActivation")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class OsScheduleTableTaskActivation
            : torneTec.CmnEcuConfigBaseServices.ContainerBase
            , torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTableTaskActivation
    {

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsScheduleTableActivateTaskRef;

        /// <summary>
        /// This constructor is used by the frame work
        /// </summary>
        public OsScheduleTableTaskActivation()
        {
            _init();
        }

        /// <summary>
        /// This constructor is used by the frame work.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Short name of the container.</param>
        public OsScheduleTableTaskActivation(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This property represents the ECU Configuration Parameter OsScheduleTableActivateTaskRef value.
        /// </summary>
        [System.ComponentModel.Category("OsScheduleTableTaskActivation")]
        [System.ComponentModel.Description("Reference to task that will be activated by action")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Required)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableActivateTaskRef
        {
            get
            {
                return _OsScheduleTableActivateTaskRef.GetValue();
            }
            set
            {
                _OsScheduleTableActivateTaskRef.SetValue(value);
            }
        }

        /// <summary>
        /// This methods initializes the parameters.
        /// </summary>
        private void _init()
        {

            _OsScheduleTableActivateTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsScheduleTableActivateTaskRef");

        }

        /// <summary>
        /// Returns the class property information.
        /// </summary>
        /// <returns>Property information.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Property information inside the created class.
        /// </summary>
        private static readonly ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsScheduleTableActivateTaskRef",
                EnumPropertyType.Required,
            new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef"}),
            };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

    /// <summary>
    /// This class represents the ECU Configuration Parameter Definition OsScheduleTblAdjustableExpPoint version 25.2.0.523
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("OsScheduleTblAdjustableExpPoint")]
    [System.ComponentModel.Description("Adjustable expiry point")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class OsScheduleTblAdjustableExpPoint
            : torneTec.CmnEcuConfigBaseServices.ContainerBase
            , torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTblAdjustableExpPoint
    {

        private torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _OsScheduleTableMaxAdvance;
        private torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _OsScheduleTableMaxRetard;

        /// <summary>
        /// This constructor is used by the frame work
        /// </summary>
        public OsScheduleTblAdjustableExpPoint()
        {
            _init();
        }

        /// <summary>
        /// This constructor is used by the frame work.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Short name of the container.</param>
        public OsScheduleTblAdjustableExpPoint(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This property represents the ECU Configuration Parameter OsScheduleTableMaxAdvance value.
        /// </summary>
        [System.ComponentModel.Category("OsScheduleTblAdjustableExpPoint")]
        [System.ComponentModel.Description("The maximum positive adjustment that can be made to the expiry point offset (in ticks).")]
        [System.ComponentModel.DefaultValue("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance")]
        [torneTec.CmnEcuConfigBaseServices.MinValue("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValue("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
        public Int64 OsScheduleTableMaxAdvance
        {
            get
            {
                return _OsScheduleTableMaxAdvance.GetValue();
            }
            set
            {
                _OsScheduleTableMaxAdvance.SetValue(value);
            }
        }

        /// <summary>
        /// This property represents the ECU Configuration Parameter OsScheduleTableMaxRetard value.
        /// </summary>
        [System.ComponentModel.Category("OsScheduleTblAdjustableExpPoint")]
        [System.ComponentModel.Description("The maximum negative adjustment that can be made to the expiry point offset (in ticks).")]
        [System.ComponentModel.DefaultValue("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard")]
        [torneTec.CmnEcuConfigBaseServices.MinValue("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValue("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
        public Int64 OsScheduleTableMaxRetard
        {
            get
            {
                return _OsScheduleTableMaxRetard.GetValue();
            }
            set
            {
                _OsScheduleTableMaxRetard.SetValue(value);
            }
        }

        /// <summary>
        /// This methods initializes the parameters.
        /// </summary>
        private void _init()
        {

            _OsScheduleTableMaxAdvance = new torneTec.CmnEcuConfigBaseServices.Parameter<Int64>(this, "OsScheduleTableMaxAdvance");
            _OsScheduleTableMaxAdvance.SetValue(0);

            _OsScheduleTableMaxRetard = new torneTec.CmnEcuConfigBaseServices.Parameter<Int64>(this, "OsScheduleTableMaxRetard");
            _OsScheduleTableMaxRetard.SetValue(0);

        }

        /// <summary>
        /// Returns the class property information.
        /// </summary>
        /// <returns>Property information.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Property information inside the created class.
        /// </summary>
        private static readonly ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsScheduleTableMaxAdvance",
                EnumPropertyType.Optional,
            new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance"}),
            new ContainerPropertyInformation("OsScheduleTableMaxRetard",
                EnumPropertyType.Optional,
            new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard"}),
            };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

    /// <summary>
    /// This class represents the ECU Configuration Parameter Definition OsScheduleTableSync version 25.2.0.523
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("OsScheduleTableSync")]
    [System.ComponentModel.Description("This parameter specifies the synchronization parameters of the schedule table.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableSync")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class OsScheduleTableSync
            : torneTec.CmnEcuConfigBaseServices.ContainerBase
            , torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTableSync
    {

        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<Int64>> _OsScheduleTblExplicitPrecision;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsScheduleTblSyncStrategy> _OsScheduleTblSyncStrategy;

        /// <summary>
        /// This constructor is used by the frame work
        /// </summary>
        public OsScheduleTableSync()
        {
            _init();
        }

        /// <summary>
        /// This constructor is used by the frame work.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Short name of the container.</param>
        public OsScheduleTableSync(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This property represents the ECU Configuration Parameter OsScheduleTblExplicitPrecision value.
        /// </summary>
        [System.ComponentModel.Category("OsScheduleTableSync")]
        [System.ComponentModel.Description("This configuration is only valid if the explicit synchronisation is used.")]
        [System.ComponentModel.DefaultValue("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision")]
        [torneTec.CmnEcuConfigBaseServices.MinValue("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValue("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
        public Nullable<Int64> OsScheduleTblExplicitPrecision
        {
            get
            {
                return _OsScheduleTblExplicitPrecision.GetValue();
            }
            set
            {
                _OsScheduleTblExplicitPrecision.SetValue(value);
            }
        }

        /// <summary>
        /// This property represents the ECU Configuration Parameter OsScheduleTblSyncStrategy value.
        /// </summary>
        [System.ComponentModel.Category("OsScheduleTableSync")]
        [System.ComponentModel.Description("AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit.")]
        [System.ComponentModel.DefaultValue("NONE")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsScheduleTblSyncStrategy OsScheduleTblSyncStrategy
        {
            get
            {
                return _OsScheduleTblSyncStrategy.GetValue();
            }
            set
            {
                _OsScheduleTblSyncStrategy.SetValue(value);
            }
        }

        /// <summary>
        /// This methods initializes the parameters.
        /// </summary>
        private void _init()
        {

            _OsScheduleTblExplicitPrecision = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<Int64>>(this, "OsScheduleTblExplicitPrecision");

            _OsScheduleTblSyncStrategy = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsScheduleTblSyncStrategy>(this, "OsScheduleTblSyncStrategy");
            _OsScheduleTblSyncStrategy.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsScheduleTblSyncStrategy.NONE);

        }

        /// <summary>
        /// Returns the class property information.
        /// </summary>
        /// <returns>Property information.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Property information inside the created class.
        /// </summary>
        private static readonly ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsScheduleTblExplicitPrecision",
                EnumPropertyType.Optional,
            new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision"}),
            new ContainerPropertyInformation("OsScheduleTblSyncStrategy",
                EnumPropertyType.Optional,
            new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy"}),
            };

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
