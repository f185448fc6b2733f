using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System.ComponentModel;
using System;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// This container contains the Driver configuration (parameters) depending on grouping of channels
    /// </summary>
    [CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
    [CmnEcuConfigBaseServices.ShortNameAttribute("AdcHwUnit")]
    [Category("AdcHwUnit")]
    [Description("This container contains the Driver configuration (parameters) depending on grouping of channels")]
    [CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
    [Browsable(false)]
    [CmnEcuConfigBaseServices.ContainerTypeAttribute(CmnEcuConfigBaseServices.EnumContainerType.ModuleConfiguration)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class AdcHwUnit : CmnEcuConfigBaseServices.ContainerBase, IAdcHwUnit
    {
        private CmnEcuConfigBaseServices.Parameter<EnumAdcClockSource?> _AdcClockSource;
        private CmnEcuConfigBaseServices.Parameter<EnumAdcHwUnitId> _AdcHwUnitId;
        private CmnEcuConfigBaseServices.Parameter<Int64?> _AdcPrescale;
        private CmnEcuConfigBaseServices.Containers<AdcChannel, IAdcChannel> _AdcChannel;
        private CmnEcuConfigBaseServices.Containers<AdcGroup, IAdcGroup> _AdcGroup;

        public AdcHwUnit() { _init(); }
        public AdcHwUnit(CmnEcuConfigBaseServices.IContainerHome parent, String name) : base(parent, name) { _init(); }

        /// <summary>
        /// The ADC module specific clock input for the conversion  unit can
        /// </summary>
        [Category("AdcHwUnit")]
        [Description("The ADC module specific clock input for the conversion  unit can")]
        [DefaultValue("")]
        [CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource")]
        [CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public EnumAdcClockSource? AdcClockSource
        {
            get { return _AdcClockSource.GetValue(); }
            set { _AdcClockSource.SetValue(value); }
        }

        /// <summary>
        /// Description: Numeric ID of the HW Unit. 
        /// This symbolic name allows accessing Hw Unit data. 
        /// Enumeration literals are defined vendor specific.
        /// </summary>
        [Category("AdcHwUnit")]
        [Description("Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.")]
        [DefaultValue("")]
        [CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId")]
        [CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public EnumAdcHwUnitId AdcHwUnitId
        {
            get { return _AdcHwUnitId.GetValue(); }
            set { _AdcHwUnitId.SetValue(value); }
        }

        /// <summary>
        /// Optional ADC module specific clock prescale factor, if supported by hardware.
        /// </summary>
        [Category("AdcHwUnit")]
        [Description("Optional ADC module specific clock prescale factor, if supported by hardware.")]
        [DefaultValue("")]
        [CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale")]
        [CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [CmnEcuConfigBaseServices.ParameterTypeAttribute(CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public Int64? AdcPrescale
        {
            get { return _AdcPrescale.GetValue(); }
            set { _AdcPrescale.SetValue(value); }
        }

        /// <summary>
        /// This container contains the channel configuration (parameters) depending on the hardware capability.
        /// </summary>
        [CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
        [CmnEcuConfigBaseServices.ShortNameAttribute("AdcChannel")]
        [Category("AdcChannel")]
        [Description("This container contains the channel configuration (parameters) depending on the hardware capability.")]
        [CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
        [CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ContainerList)]
        [Browsable(false)]
        public CmnEcuConfigBaseServices.IContainers<IAdcChannel> AdcChannel
        {
            get { return _AdcChannel; }
        }

        /// <summary>
        /// This container contains the Group configuration (parameters).
        /// </summary>
        [CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
        [CmnEcuConfigBaseServices.ShortNameAttribute("AdcGroup")]
        [Category("AdcGroup")]
        [Description("This container contains the Group configuration (parameters).")]
        [CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
        [CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ContainerList)]
        [Browsable(false)]
        public CmnEcuConfigBaseServices.IContainers<IAdcGroup> AdcGroup
        {
            get { return _AdcGroup; }
        }

        private void _init()
        {
            _AdcClockSource = new CmnEcuConfigBaseServices.Parameter<EnumAdcClockSource?>(this, "AdcClockSource");
            _AdcHwUnitId = new CmnEcuConfigBaseServices.Parameter<EnumAdcHwUnitId>(this, "AdcHwUnitId");
            _AdcPrescale = new CmnEcuConfigBaseServices.Parameter<Int64?>(this, "AdcPrescale");
            _AdcChannel = new CmnEcuConfigBaseServices.Containers<AdcChannel, IAdcChannel>(this, false);
            _AdcGroup = new CmnEcuConfigBaseServices.Containers<AdcGroup, IAdcGroup>(this, false);
        }

        public override IEnumerable<CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static CmnEcuConfigBaseServices.ContainerPropertyInformation[]
            propertyInformation = new CmnEcuConfigBaseServices.ContainerPropertyInformation[]
            {
                new CmnEcuConfigBaseServices.ContainerPropertyInformation(
                    "AdcClockSource",
                    CmnEcuConfigBaseServices.EnumPropertyType.Value,
                    new String[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource"
                        }),
                new CmnEcuConfigBaseServices.ContainerPropertyInformation(
                    "AdcHwUnitId",
                    CmnEcuConfigBaseServices.EnumPropertyType.Value,
                    new String[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId"
                        }),
                new CmnEcuConfigBaseServices.ContainerPropertyInformation(
                    "AdcPrescale",
                    CmnEcuConfigBaseServices.EnumPropertyType.Value,
                    new String[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale"
                        }),
                new CmnEcuConfigBaseServices.ContainerPropertyInformation(
                    "AdcChannel",
                    CmnEcuConfigBaseServices.EnumPropertyType.ContainerList,
                    new String[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel"
                        }),
                new CmnEcuConfigBaseServices.ContainerPropertyInformation(
                    "AdcGroup",
                    CmnEcuConfigBaseServices.EnumPropertyType.ContainerList,
                    new String[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup"
                        })
            };

        #region Explicit interface implementation for non-specific base class access

        void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string CmnEcuConfigBaseServices.IModuleContainer.Description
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
