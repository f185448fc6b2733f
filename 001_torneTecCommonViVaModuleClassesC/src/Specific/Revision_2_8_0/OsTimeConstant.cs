using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
#pragma warning disable IDE1006 // Naming Styles
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsTimeConstant")]
    [DescriptionAttribute(@"Allows the user to define constants which can be e.g. used to compare time values with timer tick values.

                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
    [UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
    [ShortNameAttribute("OsTimeConstant")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.SubContainer)]
    public class OsTimeConstant : ContainerBase, IOsTimeConstant
    {
        #region FIELDS

        private Parameter<string> _OsConstName;
        private Parameter<double> _OsTimeValue;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// A user type default constructor must be present for the farmework.
        /// </summary>
        public OsTimeConstant()
        {
            _init();
        }

        public OsTimeConstant(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region PROPERTIES

        [CategoryAttribute("OsTimeConstant")]
        [DescriptionAttribute("The name which is accessed by the application to get the above OsTimeValue.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.VALUE)]
        public string OsConstName
        {
            get
            {
                return _OsConstName.GetValue();
            }
            set
            {
                _OsConstName.SetValue(value);
            }
        }

        [CategoryAttribute("OsTimeConstant")]
        [DescriptionAttribute("This parameter contains the value of the constant in seconds.")]
        [DefaultValueAttribute(@"0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.VALUE)]
        public double OsTimeValue
        {
            get
            {
                return _OsTimeValue.GetValue();
            }
            set
            {
                _OsTimeValue.SetValue(value);
            }
        }

        #endregion

        #region INIT

        private void _init()
        {
            _OsConstName = new Parameter<string>(this, nameof(OsConstName));
            _OsTimeValue = new Parameter<double>(this, nameof(OsTimeValue));

            _OsTimeValue.SetValue(0D);
        }


        #endregion

        #region CMN

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(nameof(OsConstName), EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName" }),
            new ContainerPropertyInformation(nameof(OsTimeValue), EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue" })
        };

        #region IModuleContainer

        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion

        #endregion
    }
#pragma warning restore IDE1006 // Naming Styles
}
