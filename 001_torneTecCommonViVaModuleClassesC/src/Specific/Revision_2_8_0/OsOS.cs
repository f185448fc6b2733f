using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
#pragma warning disable IDE1006 // Naming Styles
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsOS")]
    [DescriptionAttribute(@"OS is the object used to define OSEK OS properties for an OSEK application.

                        Per CPU exactly one OS object has to be defined.")]
    [UUIDAttribute("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
    [ShortNameAttribute("OsOS")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.SubContainer)]
    public class OsOS : ContainerBase, IOsOS
    {
        #region FIELDS

        private Parameter<EnumOsScalabilityClass?> _OsScalabilityClass;
        private Parameter<bool> _OsStackMonitoring;
        private Parameter<EnumOsStatus> _OsStatus;
        private Parameter<bool> _OsUseGetServiceId;
        private Parameter<bool> _OsUseParameterAccess;
        private Parameter<bool> _OsUseResScheduler;
        private Container<OsHooks> _OsHooks;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// A user type default constructor must be present for the farmework.
        /// </summary>
        public OsOS()
        {
            _init();
        }

        public OsOS(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region PROPERTIES

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute(@"A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.

                                If the scalability class is omitted this translates to the OIL AUTO mechanism.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsScalabilityClass")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.VALUE)]
        public EnumOsScalabilityClass? OsScalabilityClass
        {
            get
            {
                return _OsScalabilityClass.GetValue();
            }
            set
            {
                _OsScalabilityClass.SetValue(value);
            }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute(@"Select stack monitoring of Tasks/Category 2 ISRs

                                true: Stacks are monitored
                                false: Stacks are not monitored")]
        [DefaultValueAttribute(@"false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsStackMonitoring")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VALUE)]
        public bool OsStackMonitoring
        {
            get
            {
                return _OsStackMonitoring.GetValue();
            }
            set
            {
                _OsStackMonitoring.SetValue(value);
            }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsStatus")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.VALUE)]
        public EnumOsStatus OsStatus
        {
            get
            {
                return _OsStatus.GetValue();
            }
            set
            {
                _OsStatus.SetValue(value);
            }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("As defined by OSEK")]
        [DefaultValueAttribute(@"false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseGetServiceId")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VALUE)]
        public bool OsUseGetServiceId
        {
            get
            {
                return _OsUseGetServiceId.GetValue();
            }
            set
            {
                _OsUseGetServiceId.SetValue(value);
            }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("As defined by OSEK")]
        [DefaultValueAttribute(@"false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseParameterAccess")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VALUE)]
        public bool OsUseParameterAccess
        {
            get
            {
                return _OsUseParameterAccess.GetValue();
            }
            set
            {
                _OsUseParameterAccess.SetValue(value);
            }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application.")]
        [DefaultValueAttribute(@"true")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseResScheduler")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VALUE)]
        public bool OsUseResScheduler
        {
            get
            {
                return _OsUseResScheduler.GetValue();
            }
            set
            {
                _OsUseResScheduler.SetValue(value);
            }
        }

        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute("Container to structure all hooks belonging to the OS")]
        [UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
        [ShortNameAttribute("OsHooks")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [Browsable(false)]
        public IOsHooks OsHooks
        {
            get
            {
                return _OsHooks.Item;
            }
        }

        #endregion

        #region INIT

        private void _init()
        {
            _OsScalabilityClass = new Parameter<EnumOsScalabilityClass?>(this, nameof(OsScalabilityClass));
            _OsStackMonitoring = new Parameter<bool>(this, nameof(OsStackMonitoring));
            _OsStackMonitoring.SetValue(false);

            _OsStatus = new Parameter<EnumOsStatus>(this, nameof(OsStatus));
            _OsUseGetServiceId = new Parameter<bool>(this, nameof(OsUseGetServiceId));
            _OsUseGetServiceId.SetValue(false);

            _OsUseParameterAccess = new Parameter<bool>(this, nameof(OsUseParameterAccess));
            _OsUseParameterAccess.SetValue(false);

            _OsUseResScheduler = new Parameter<bool>(this, nameof(OsUseResScheduler));
            _OsUseResScheduler.SetValue(true);

            _OsHooks = new Container<OsHooks>(this);
        }

        #endregion

        #region CMN

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(nameof(OsScalabilityClass), EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Os/OsOS/OsScalabilityClass" }),
            new ContainerPropertyInformation(nameof(OsStackMonitoring), EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Os/OsOS/OsStackMonitoring" }),
            new ContainerPropertyInformation(nameof(OsStatus), EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Os/OsOS/OsStatus" }),
            new ContainerPropertyInformation(nameof(OsUseGetServiceId), EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Os/OsOS/OsUseGetServiceId" }),
            new ContainerPropertyInformation(nameof(OsUseParameterAccess), EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Os/OsOS/OsUseParameterAccess" }),
            new ContainerPropertyInformation(nameof(OsUseResScheduler), EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Os/OsOS/OsUseResScheduler" }),
            new ContainerPropertyInformation(nameof(OsHooks), EnumPropertyType.REFERENCE, new []{ "/torneTec_Sim/Os/OsOS/OsHooks" })
        };

        #region IModuleContainer

        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion

        #endregion
    }
#pragma warning restore IDE1006 // Naming Styles
}
