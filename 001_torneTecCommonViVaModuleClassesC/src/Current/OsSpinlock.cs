namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsSpinlock")]
    [DescriptionAttribute("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.")]
    [UUIDAttribute("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
    [ShortNameAttribute("OsSpinlock")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ChoiceClass)]
    public class OsSpinlock : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsSpinlock, IModuleContainer
    {
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsSpinlockLockMethod> _OsSpinlockLockMethod;
        
        private Parameters<string> _OsSpinlockAccessingApplication;
        
        private Parameter<string> _OsSpinlockSuccessor;
        
        public OsSpinlock()
        {
            _init();
        }
        
        public OsSpinlock(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        [CategoryAttribute("OsSpinlock")]
        [DescriptionAttribute("Lock method which is used when a spinlock is taken. Note that it is possible that a user (e.g. a Task) might hold more than one spinlock. In this case the last lock taken is forced to use at least a lock methode which locks as strong as the current one.")]
        [DefaultValueAttribute("LOCK_NOTHING")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationParameterDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsSpinlockLockMethod OsSpinlockLockMethod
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
        
        [CategoryAttribute("OsSpinlock")]
        [DescriptionAttribute("Reference to OsApplications that have an access to this object.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("OsSpinlockAccessingApplication [1...inf]")]
        [ParameterTypeAttribute(EnumParameterType.ForeignDefinitionReference)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterCollection)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsSpinlockAccessingApplication
        {
            get
            {
                return _OsSpinlockAccessingApplication;
            }
        }
        
        [CategoryAttribute("OsSpinlock")]
        [DescriptionAttribute("Reference to OsApplications that have an access to this object.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor")]
        [ParameterTypeAttribute(EnumParameterType.ForeignDefinitionReference)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterCollection)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsSpinlock", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsSpinlockSuccessor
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
            this._OsSpinlockLockMethod = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsSpinlockLockMethod>(this, "OsSpinlockLockMethod");
            this._OsSpinlockLockMethod.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsSpinlockLockMethod.LOCK_NOTHING);
            this._OsSpinlockAccessingApplication = new Parameters<string>(this, "OsSpinlockAccessingApplication", false);
            this._OsSpinlockSuccessor = new Parameter<string>(this, "OsSpinlockSuccessor");
        }
        #region implementation of IContainerHome

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
              new ContainerPropertyInformation("OsSpinlockLockMethod",EnumPropertyType.Parameter,new string[] { @"/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod" })
            , new ContainerPropertyInformation("OsSpinlockAccessingApplication",EnumPropertyType.ParameterCollection,new string[] { @"/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication" })
            , new ContainerPropertyInformation("OsSpinlockSuccessor",EnumPropertyType.ParameterCollection,new string[] { @"/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor" })
        };

        #endregion
        #region Explicit IModuleContainer Implementation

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
        #endregion
    }
}
