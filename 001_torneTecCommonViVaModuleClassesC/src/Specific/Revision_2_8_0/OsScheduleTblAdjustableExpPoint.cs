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
    /// Adjustable expiry point
    /// </summary>
    [Category("OsScheduleTblAdjustableExpPoint")]
    [Description("Adjustable expiry point")]
    [UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
    [ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ModuleConfiguration)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsScheduleTblAdjustableExpPoint : ContainerBase, IOsScheduleTblAdjustableExpPoint
    {
        /// <summary>
        /// Creates a new default instance of <see cref="OsScheduleTblAdjustableExpPoint"/> with the name "OsScheduleTblAdjustableExpPoint".
        /// </summary>
        public OsScheduleTblAdjustableExpPoint()
        {
            _init();
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="OsScheduleTblAdjustableExpPoint"/> with a specific parent and name.
        /// </summary>
        /// <param name="parent">The desired parent of the new instance.</param>
        /// <param name="name">The desired name of the new instance.</param>
        public OsScheduleTblAdjustableExpPoint(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        
        private Parameter<Int64> _OsScheduleTableMaxAdvance;
        /// <summary>
        /// The maximum positive adjustment that can be made to the expiry
        /// point offset (in ticks).
        /// </summary>
        [Category("OsScheduleTblAdjustableExpPoint")]
        [Description("The maximum positive adjustment that can be made to the expiry point offset (in ticks).")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Int)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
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
        
        private Parameter<Int64> _OsScheduleTableMaxRetard;
        /// <summary>
        /// The maximum negative adjustment that can be made to the expiry
        /// point offset (in ticks).
        /// </summary>
        [Category("OsScheduleTblAdjustableExpPoint")]
        [Description("The maximum negative adjustment that can be made to the expiry point offset (in ticks).")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Int)]
        [PropertyTypeAttribute(EnumPropertyType.Standard)]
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
        
        private void _init()
        {
            _OsScheduleTableMaxAdvance = new Parameter<Int64>(this, "OsScheduleTableMaxAdvance");
            _OsScheduleTableMaxAdvance.SetValue(0);
            _OsScheduleTableMaxRetard = new Parameter<Int64>(this, "OsScheduleTableMaxRetard");
            _OsScheduleTableMaxRetard.SetValue(0);
        }
        
        /// <summary>
        /// Gets the list with property information that can be refered to via TryGetReferencedInstance.
        /// </summary>
        /// <returns>The list with property information that can be refered to via TryGetReferencedInstance.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsScheduleTblAdjustableExpPoint.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
                    "OsScheduleTableMaxAdvance",
                    EnumPropertyType.Standard,
                    new string[] {
                        "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance"
                    }),
            new ContainerPropertyInformation(
                    "OsScheduleTableMaxRetard",
                    EnumPropertyType.Standard,
                    new string[] {
                        "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard"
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
