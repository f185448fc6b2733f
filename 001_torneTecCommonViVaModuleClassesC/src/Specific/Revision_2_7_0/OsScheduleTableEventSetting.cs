using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

#pragma warning disable 108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// Event that is triggered by that schedule table.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsScheduleTableEventSetting")]
    [Description("Event that is triggered by that schedule table.")]
    [UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
    [ShortNameAttribute("OsScheduleTableEventSetting")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Structural)]
    public class OsScheduleTableEventSetting : ContainerBase, IOsScheduleTableEventSetting
    {
        #region Property definitions

        private Parameter<string> _OsScheduleTableSetEventRef;
        private Parameter<string> _OsScheduleTableSetEventTaskRef;

        #endregion

        public OsScheduleTableEventSetting()
        {
            _init();
        }

        public OsScheduleTableEventSetting(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #region Property members

        /// <summary>
        /// Reference to event that will be set by action
        /// </summary>
        [Category("OsScheduleTableEventSetting")]
        [Description("Reference to event that will be set by action")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.Ref)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableSetEventRef
        {
            get { return _OsScheduleTableSetEventRef.GetValue(); }
            set { _OsScheduleTableSetEventRef.SetValue(value); }
        }

        [Category("OsScheduleTableEventSetting")]
        [Description("")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceDef)]
        [PropertyTypeAttribute(EnumPropertyType.Ref)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableSetEventTaskRef
        {
            get { return _OsScheduleTableSetEventTaskRef.GetValue(); }
            set { _OsScheduleTableSetEventTaskRef.SetValue(value); }
        }

        #endregion

        private void _init()
        {
            _OsScheduleTableSetEventRef = new Parameter<string>(this, "OsScheduleTableSetEventRef");
            _OsScheduleTableSetEventTaskRef = new Parameter<string>(this, "OsScheduleTableSetEventTaskRef");
        }


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsScheduleTableSetEventRef", EnumPropertyType.Ref, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef"}),
            new ContainerPropertyInformation("OsScheduleTableSetEventTaskRef", EnumPropertyType.Ref, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef"})
                        };

        #region Explicit interface implementation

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
