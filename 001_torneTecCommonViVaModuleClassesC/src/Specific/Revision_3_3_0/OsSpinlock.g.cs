namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using System.ComponentModel;
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsSpinlock")]
    [DescriptionAttribute("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on differ" +
        "ent cores to a shared resource.")]
    [UUIDAttribute("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
    [ShortNameAttribute("OsSpinlock")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.List)]
    public class OsSpinlock : ContainerBase, IOsSpinlock
    {
        private Parameter<EnumOsSpinlockLockMethod> _OsSpinlockLockMethod;
        private Parameters<String> _OsSpinlockAccessingApplication;
        private Parameter<String> _OsSpinlockSuccessor;
        public OsSpinlock()
            : base()
        {
            _init();
        }
        public OsSpinlock(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }
        /// <summary>
        /// Lock method which is used when a spinlock is taken. 
        /// Note that it is possible that a user (e.g. a Task)  might hold more than one spinlock.
        ///  In this case the last lock taken is forced to use at least a lock methode which locks as strong 
        /// as the current one.
        /// </summary>
        [CategoryAttribute("OsSpinlock")]
        [DescriptionAttribute(
            "Lock method which is used when a spinlock is taken. Note that it is possible that a u" +
            "ser (e.g. a Task) might hold more than one spinlock. In this case the last l" +
            "ock taken is forced to use at least a lock methode which locks as strong as" +
            " the current one.")]
        [DefaultValueAttribute("LOCK_NOTHING")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public EnumOsSpinlockLockMethod OsSpinlockLockMethod
        {
            get
            {
                return _OsSpinlockLockMethod.GetValue();
            }
            set
            {
                _OsSpinlockLockMethod.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to OsApplications that have an access to this object.
        /// </summary>
        [CategoryAttribute("OsSpinlock")]
        [DescriptionAttribute(
            "Reference to OsApplications that have an access to this object.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayNameAttribute("OsSpinlockAccessingApplication [1...inf]")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceType)]
        [PropertyTypeAttribute(EnumPropertyType.Desired)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<String> OsSpinlockAccessingApplication
        {
            get
            {
                return _OsSpinlockAccessingApplication;
            }
        }
        /// <summary>
        /// Reference to OsApplications that have an access to this object.
        /// </summary>
        [CategoryAttribute("OsSpinlock")]
        [DescriptionAttribute(
            "Reference to OsApplications that have an access to this object.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceType)]
        [PropertyTypeAttribute(EnumPropertyType.Desired)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsSpinlock", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsSpinlockSuccessor
        {
            get
            {
                return _OsSpinlockSuccessor.GetValue();
            }
            set
            {
                _OsSpinlockSuccessor.SetValue(value);
            }
        }
        private void _init()
        {
            _OsSpinlockLockMethod = new Parameter<EnumOsSpinlockLockMethod>(this, "OsSpinlockLockMethod");
            this._OsSpinlockLockMethod.SetValue(EnumOsSpinlockLockMethod.LOCK_NOTHING);
            _OsSpinlockAccessingApplication = new Parameters<String>(this, "OsSpinlockAccessingApplication", false);
            _OsSpinlockSuccessor = new Parameter<String>(this, "OsSpinlockSuccessor");
        }
        /// <summary>
        /// Returns meta information about its container properties
        /// to allow generically working with the container.
        /// </summary>
        /// <returns>A collection of properties having type and location 
        /// information about inner parameters ( and references ) 
        /// defined in this class.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsSpinlockLockMethod", EnumPropertyType.Standard, new string[] {@"/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod"} ),
            new ContainerPropertyInformation("OsSpinlockAccessingApplication", EnumPropertyType.Desired, new string[] {@"/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication"} ),
            new ContainerPropertyInformation("OsSpinlockSuccessor", EnumPropertyType.Desired, new string[] {@"/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor"} )};
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string IModuleContainer.Description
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
