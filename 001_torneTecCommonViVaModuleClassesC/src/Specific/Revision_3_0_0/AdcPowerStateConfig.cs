using System;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using CT = torneTec.CmnEcuConfigBaseServices.EnumContainerType;
using PT = torneTec.CmnEcuConfigBaseServices.EnumParameterType;
using PPT = torneTec.CmnEcuConfigBaseServices.EnumPropertyType;
using DSECUC = torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Each instance of this parameter defines a power state and the callback to be called when this power state is reached.
    /// </summary>
    [Category("AdcPowerStateConfig")]
    [Description("Each instance of this parameter defines a power state and the callback to be called when this power state is reached.")]
    [DSECUC.UUIDAttribute("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
    [DSECUC.ShortNameAttribute("AdcPowerStateConfig")]
    [DSECUC.LowerMultiplicityAttribute("0")]
    [DSECUC.UpperMultiplicityAttribute("")]
    [DSECUC.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
    [Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(CT.Standard)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class AdcPowerStateConfig : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, IAdcPowerStateConfig
    {
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _AdcPowerState;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<String> _AdcPowerStateReadyCbkRef;

        public AdcPowerStateConfig()
        {
            _init();
        }
        public AdcPowerStateConfig(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, String name):base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Each instance of this parameter describes a different power state supported by the ADC HW. It should be defined by the HW supplier and used by the ADCDriver to reference specific HW configurations which set the  ADC HW module in the referenced power state.
        /// </summary>
        [Category("AdcPowerStateConfig")]
        [Description("Each instance of this parameter describes a different power state supported by the ADC HW. It should be defined by the HW supplier and used by the ADCDriver to reference specific HW configurations which set the  ADC HW module in the referenced power state.")]
        [DefaultValue("")]
        [DSECUC.OriginAttribute("AUTOSAR_ECUC")]
        [DSECUC.LowerMultiplicityAttribute("1")]
        [DSECUC.UpperMultiplicityAttribute("1")]
        [DSECUC.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState")]
        [DSECUC.MinValueAttribute("0")]
        [DSECUC.MaxValueAttribute("18446744073709551615")]
        [DSECUC.SymbolicNameValueAttribute(true)]
        [DSECUC.ParameterTypeAttribute(PT.EcucIntegerParamDef)]
        [DSECUC.PropertyTypeAttribute(PPT.Normal)]
        public Int64 AdcPowerState
        {
            get {
                return _AdcPowerState.GetValue();
                }
            set {
                _AdcPowerState.SetValue(value);
                }
        }

        /// <summary>
        /// Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.
        /// </summary>
        [Category("AdcPowerStateConfig")]
        [Description("Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
        [DefaultValue("")]
        [DSECUC.OriginAttribute("AUTOSAR_ECUC")]
        [DSECUC.LowerMultiplicityAttribute("1")]
        [DSECUC.UpperMultiplicityAttribute("1")]
        [DSECUC.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef")]
        [DSECUC.SymbolicNameValueAttribute(false)]
        [DSECUC.ParameterTypeAttribute(PT.EcucReferenceDef)]
        [DSECUC.PropertyTypeAttribute(PPT.Normal)]
        public String AdcPowerStateReadyCbkRef
        {
            get {
                return _AdcPowerStateReadyCbkRef.GetValue();
                }
            set {
                _AdcPowerStateReadyCbkRef.SetValue(value);
                }
        }

        private void _init()
        {
            _AdcPowerState = new global::torneTec.CmnEcuConfigBaseServices.Parameter<Int64>(this, "AdcPowerState");
            _AdcPowerStateReadyCbkRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<String>(this, "AdcPowerStateReadyCbkRef");

        }
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
            
        }
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcPowerState", PPT.Normal, new []{"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcPowerStateReadyCbkRef", PPT.Normal, new []{"/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef"}),
        };

        #region MethodsFor_IModuleContainer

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

        #endregion
    } // class AdcPowerStateConfig
}
