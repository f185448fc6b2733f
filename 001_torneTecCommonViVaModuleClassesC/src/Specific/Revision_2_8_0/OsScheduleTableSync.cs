using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// This parameter specifies the synchronization parameters of the schedule
    /// table.
    /// </summary>
    [Category("OsScheduleTableSync")]
    [Description("This parameter specifies the synchronization parameters of the schedule table.")]
    [UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
    [ShortNameAttribute("OsScheduleTableSync")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ModuleConfiguration)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsScheduleTableSync : ContainerBase, IOsScheduleTableSync
    {
        /// <summary>
        /// Creates a new default instance of <see cref="OsScheduleTableSync"/> with the name "OsScheduleTableSync".
        /// </summary>
        public OsScheduleTableSync()
        {
            _init();
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="OsScheduleTableSync"/> with a specific parent and name.
        /// </summary>
        /// <param name="parent">The desired parent of the new instance.</param>
        /// <param name="name">The desired name of the new instance.</param>
        public OsScheduleTableSync(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        
        private Parameter<Nullable<Int64>> _OsScheduleTblExplicitPrecision;
        /// <summary>
        /// This configuration is only valid if the explicit synchronisation is
        /// used.
        /// 
        /// This parameter specifies the maximum number of synchronisation attempts
        /// of a schedule table per synchronisation period. When this precision count
        /// is reached, any further attempt to synchronise the schedule table are
        /// ignored. This parameter reflects the constraint Prec of the system
        /// constraints.
        /// </summary>
        [Category("OsScheduleTableSync")]
        [Description("This configuration is only valid if the explicit synchronisation is used.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Int)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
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
        
        private Parameter<EnumOsScheduleTblSyncStrategy> _OsScheduleTblSyncStrategy;
        /// <summary>
        /// AUTOSAR OS provides support for synchronisation in two ways: explicit
        /// and implicit.
        /// 
        /// Explicit synchronisation - Explicit synchronisation involves the
        /// application providing information on how to synchronise the schedule
        /// table expiry points to the synchronisation source. Implicit
        /// synchronisation - Implicit synchronisation is only valid on the schedule
        /// table parent counter. If the parent of the schedule table is not hardware
        /// then it cannot use implicit synchronisation and explicit synchronisation
        /// shall be used instead.
        /// </summary>
        [Category("OsScheduleTableSync")]
        [Description("AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit.")]
        [DefaultValue("NONE")]
        [OriginAttribute("AUTOSAR ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
        public EnumOsScheduleTblSyncStrategy OsScheduleTblSyncStrategy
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
        
        private void _init()
        {
            _OsScheduleTblExplicitPrecision = new Parameter<Nullable<Int64>>(this, "OsScheduleTblExplicitPrecision");
            _OsScheduleTblSyncStrategy = new Parameter<EnumOsScheduleTblSyncStrategy>(this, "OsScheduleTblSyncStrategy");
            _OsScheduleTblSyncStrategy.SetValue(EnumOsScheduleTblSyncStrategy.NONE);
        }
        
        /// <summary>
        /// Gets the list with property information that can be refered to via TryGetReferencedInstance.
        /// </summary>
        /// <returns>The list with property information that can be refered to via TryGetReferencedInstance.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsScheduleTableSync.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
                    "OsScheduleTblExplicitPrecision",
                    EnumPropertyType.Standard,
                    new string[] {
                        "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision"
                    }),
            new ContainerPropertyInformation(
                    "OsScheduleTblSyncStrategy",
                    EnumPropertyType.Standard,
                    new string[] {
                        "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy"
                    })
        };
        #region IModuleContainer Members
        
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
