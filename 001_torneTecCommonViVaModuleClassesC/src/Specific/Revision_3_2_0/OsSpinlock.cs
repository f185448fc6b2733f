namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// <para>An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.</para>
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [Category("OsSpinlock")]
    [Description("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.")]
    [UUIDAttribute("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
    [ShortNameAttribute("OsSpinlock")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock")]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    public class OsSpinlock : ContainerBase, IOsSpinlock
    {
        
        /// <summary>
        /// Initializes a new instance of the OsSpinlock class.
        /// </summary>
        public OsSpinlock()
        {
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the OsSpinlock class.
        /// </summary>
        /// <param name="parent">Direct parent of container.</param>
        /// <param name="name">Short name.</param>
        public OsSpinlock(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        #region Member variables
        private Parameter<EnumOsSpinlockLockMethod> _OsSpinlockLockMethod;
        
        private Parameters<System.String> _OsSpinlockAccessingApplication;
        
        private Parameter<System.String> _OsSpinlockSuccessor;
        #endregion
        
        #region Properties
        /// <summary>
        /// <para>Lock method which is used when a spinlock is taken. Note that it is possible that a user (e.g. a Task) might hold more than one spinlock. In this case the last lock taken is forced to use at least a lock methode which locks as strong as the current one.</para>
        /// </summary>
        [Category("OsSpinlock")]
        [Description("Lock method which is used when a spinlock is taken. Note that it " +
            "is possible that a user (e.g. a Task) might hold more than one spinlock. I" +
            "n this case the last lock taken is forced to use at least a lock methode wh" +
            "ich locks as strong as the current one.")]
        [DefaultValue("LOCK_NOTHING")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public EnumOsSpinlockLockMethod OsSpinlockLockMethod
        {
            get
            {
                return this._OsSpinlockLockMethod.GetValue();
            }
            set
            {
                this._OsSpinlockLockMethod.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Reference to OsApplications that have an access to this object.</para>
        /// </summary>
        [Category("OsSpinlock")]
        [Description("Reference to OsApplications that have an access to this object.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsSpinlockAccessingApplication [1...inf]")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Element)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<System.String> OsSpinlockAccessingApplication
        {
            get
            {
                return this._OsSpinlockAccessingApplication;
            }
        }
        
        /// <summary>
        /// <para>Reference to OsApplications that have an access to this object.</para>
        /// </summary>
        [Category("OsSpinlock")]
        [Description("Reference to OsApplications that have an access to this object.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Element)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsSpinlock", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String OsSpinlockSuccessor
        {
            get
            {
                return this._OsSpinlockSuccessor.GetValue();
            }
            set
            {
                this._OsSpinlockSuccessor.SetValue(value);
            }
        }
        #endregion
        
        #region Initialisation
        private void _init()
        {
            this._OsSpinlockLockMethod = new Parameter<EnumOsSpinlockLockMethod>(this, "OsSpinlockLockMethod");
            this._OsSpinlockLockMethod.SetValue(EnumOsSpinlockLockMethod.LOCK_NOTHING);
            this._OsSpinlockAccessingApplication = new Parameters<System.String>(this, "OsSpinlockAccessingApplication", false);
            this._OsSpinlockSuccessor = new Parameter<System.String>(this, "OsSpinlockSuccessor");
        }
        #endregion
        
        #region IContainerProperties
        /// <summary>
        /// <para>Returns collection of <see cref="ContainerPropertyInformation"/>.</para>
        /// </summary>
        /// <returns>A collection of <see cref="ContainerPropertyInformation"/>.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
        
        #region Local Member variables
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsSpinlockLockMethod", EnumPropertyType.Attribute, new string[] {
                                "/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod"}),
                new ContainerPropertyInformation("OsSpinlockAccessingApplication", EnumPropertyType.Element, new string[] {
                                "/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication"}),
                new ContainerPropertyInformation("OsSpinlockSuccessor", EnumPropertyType.Element, new string[] {
                                "/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor"})};
        #endregion
        
        #region IModuleContainer methods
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
                base.Description=value;
            }
        }
        #endregion
    }
}
