using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary generator="class">
    /// Allows the user to define constants which can be e.g. used to compare time values with timer tick values.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsTimeConstant")]
    [Description("Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
    [UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
    [ShortNameAttribute("OsTimeConstant")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    public class OsTimeConstant : ContainerBase, IOsTimeConstant
    {
        private Parameter<string> _OsConstName;
        private Parameter<double> _OsTimeValue;

        public OsTimeConstant() : base() { this._init(); }
        public OsTimeConstant(IContainerHome parent, string name) : base(parent, name) { this._init(); }

        /// <summary>
        /// The name which is accessed by the application to get the above OsTimeValue.
        /// </summary>
        [Category("OsTimeConstant")]
        [Description("The name which is accessed by the application to get the above OsTimeValue.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Fixed)]
        public System.String OsConstName
        {
            get { return this._OsConstName.GetValue(); }
            set { this._OsConstName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter contains the value of the constant in seconds.
        /// </summary>
        [Category("OsTimeConstant")]
        [Description("This parameter contains the value of the constant in seconds.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Fixed)]
        public System.Double OsTimeValue
        {
            get { return this._OsTimeValue.GetValue(); }
            set { this._OsTimeValue.SetValue(value);
            }
        }

        private void _init()
        {
            this._OsConstName = new Parameter<string>(this, @"OsConstName");
            this._OsTimeValue = new Parameter<double>(this, @"OsTimeValue");
            this._OsTimeValue.SetValue(0.0);

            }


          public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
          {
              return propertyInformation;
          }

          private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
          {
              new ContainerPropertyInformation("OsConstName"
              , EnumPropertyType.Fixed
              , new List<string>() {
              "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName"
              }  ),
              new ContainerPropertyInformation("OsTimeValue"
              , EnumPropertyType.Fixed
              , new List<string>() {
              "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue"
              }  )
          };


    #region IModuleContainer Members
    void IModuleContainer.SetName(string name)
    {
        // use the following call to set the name (with preceding/appended artefacts)
        base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
        // Call the base class implementation
        return base.CheckSetName(name);
    }

    String IModuleContainer.DefinitionReference
    {
        get { return base.DefinitionReference; }
    }

    String IModuleContainer.Description
    {
        get { return base.Description; }
        set { base.Description = value; }
    }

    #endregion
    }
}
