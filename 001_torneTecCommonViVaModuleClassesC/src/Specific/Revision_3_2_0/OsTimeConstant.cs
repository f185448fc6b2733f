namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsTimeConstant")]
    [Description(@"Allows the user to define constants which can be e.g. used to compare time values with timer tick values.

                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
    [ContainerType(EnumContainerType.Aggregated)]
    [UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
    [ShortNameAttribute("OsTimeConstant")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
    public class OsTimeConstant : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsTimeConstant
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsConstName;

        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _OsTimeValue;

        public OsTimeConstant()
        {
            this._init();
        }

        public OsTimeConstant(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [Category("OsTimeConstant")]
        [Description(@"The name which is accessed by the application to get the above OsTimeValue.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public string OsConstName
        {
            get
            {
                return this._OsConstName.GetValue();
            }
            set
            {
                this._OsConstName.SetValue(value);
            }
        }

        [Category("OsTimeConstant")]
        [Description(@"This parameter contains the value of the constant in seconds.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public double OsTimeValue
        {
            get
            {
                return this._OsTimeValue.GetValue();
            }
            set
            {
                this._OsTimeValue.SetValue(value);
            }
        }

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

        private void _init()
        {
            this._OsConstName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsConstName");
            this._OsTimeValue = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "OsTimeValue");
            this._OsTimeValue.SetValue(0d);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("OsConstName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                                "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName"}),
                    new ContainerPropertyInformation("OsTimeValue", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                                "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue"})};
    }
}
