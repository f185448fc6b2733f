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
    /// Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.
    /// </summary>
    [Category("AdcPublishedInformation")]
    [Description("Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
    [DSECUC.UUIDAttribute("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
    [DSECUC.ShortNameAttribute("AdcPublishedInformation")]
    [DSECUC.LowerMultiplicityAttribute("1")]
    [DSECUC.UpperMultiplicityAttribute("1")]
    [DSECUC.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation")]
    [Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(CT.Standard)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class AdcPublishedInformation : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, IAdcPublishedInformation
    {
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<Boolean> _AdcChannelValueSigned;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<Boolean> _AdcGroupFirstChannelFixed;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _AdcMaxChannelResolution;

        public AdcPublishedInformation()
        {
            _init();
        }
        public AdcPublishedInformation(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, String name):base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Information whether the result value of the ADC driver has sign information (true) or not (false). If the result shall be interpreted as signed value it shall apply to C-language rules.
        /// </summary>
        [Category("AdcPublishedInformation")]
        [Description("Information whether the result value of the ADC driver has sign information (true) or not (false). If the result shall be interpreted as signed value it shall apply to C-language rules.")]
        [DefaultValue("")]
        [DSECUC.OriginAttribute("AUTOSAR_ECUC")]
        [DSECUC.LowerMultiplicityAttribute("1")]
        [DSECUC.UpperMultiplicityAttribute("1")]
        [DSECUC.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned")]
        [DSECUC.SymbolicNameValueAttribute(false)]
        [DSECUC.ParameterTypeAttribute(PT.EcucBooleanParamDef)]
        [DSECUC.PropertyTypeAttribute(PPT.Normal)]
        public Boolean AdcChannelValueSigned
        {
            get {
                return _AdcChannelValueSigned.GetValue();
                }
            set {
                _AdcChannelValueSigned.SetValue(value);
                }
        }

        /// <summary>
        /// Information whether the first channel of an ADC Channel group can be configured (false) or is fixed (true) to a value determined by the ADC HW Unit.
        /// </summary>
        [Category("AdcPublishedInformation")]
        [Description("Information whether the first channel of an ADC Channel group can be configured (false) or is fixed (true) to a value determined by the ADC HW Unit.")]
        [DefaultValue("")]
        [DSECUC.OriginAttribute("AUTOSAR_ECUC")]
        [DSECUC.LowerMultiplicityAttribute("1")]
        [DSECUC.UpperMultiplicityAttribute("1")]
        [DSECUC.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed")]
        [DSECUC.SymbolicNameValueAttribute(false)]
        [DSECUC.ParameterTypeAttribute(PT.EcucBooleanParamDef)]
        [DSECUC.PropertyTypeAttribute(PPT.Normal)]
        public Boolean AdcGroupFirstChannelFixed
        {
            get {
                return _AdcGroupFirstChannelFixed.GetValue();
                }
            set {
                _AdcGroupFirstChannelFixed.SetValue(value);
                }
        }

        /// <summary>
        /// Maximum Channel resolution in bits (does not specify accuracy).
        /// </summary>
        [Category("AdcPublishedInformation")]
        [Description("Maximum Channel resolution in bits (does not specify accuracy).")]
        [DefaultValue("")]
        [DSECUC.OriginAttribute("AUTOSAR_ECUC")]
        [DSECUC.LowerMultiplicityAttribute("1")]
        [DSECUC.UpperMultiplicityAttribute("1")]
        [DSECUC.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution")]
        [DSECUC.MinValueAttribute("1")]
        [DSECUC.MaxValueAttribute("63")]
        [DSECUC.SymbolicNameValueAttribute(false)]
        [DSECUC.ParameterTypeAttribute(PT.EcucIntegerParamDef)]
        [DSECUC.PropertyTypeAttribute(PPT.Normal)]
        public Int64 AdcMaxChannelResolution
        {
            get {
                return _AdcMaxChannelResolution.GetValue();
                }
            set {
                _AdcMaxChannelResolution.SetValue(value);
                }
        }

        private void _init()
        {
            _AdcChannelValueSigned = new global::torneTec.CmnEcuConfigBaseServices.Parameter<Boolean>(this, "AdcChannelValueSigned");
            _AdcGroupFirstChannelFixed = new global::torneTec.CmnEcuConfigBaseServices.Parameter<Boolean>(this, "AdcGroupFirstChannelFixed");
            _AdcMaxChannelResolution = new global::torneTec.CmnEcuConfigBaseServices.Parameter<Int64>(this, "AdcMaxChannelResolution");

        }
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
            
        }
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcChannelValueSigned", PPT.Normal, new []{"/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGroupFirstChannelFixed", PPT.Normal, new []{"/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcMaxChannelResolution", PPT.Normal, new []{"/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution"}),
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
    } // class AdcPublishedInformation
}
