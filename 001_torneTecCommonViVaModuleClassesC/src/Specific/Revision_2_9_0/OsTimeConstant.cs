using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary> 
    /// Representation of an OsTimeConstant of the torneTec_Sim module. </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsTimeConstant")]
    [DescriptionAttribute("Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
    [UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
    [ShortNameAttribute("OsTimeConstant")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.NormalContainer)]
    public class OsTimeConstant : ContainerBase, IOsTimeConstant
    {
        /// <summary> 
        /// The name which is accessed by the application to get the above OsTimeValue. </summary>
        [CategoryAttribute("OsTimeConstant")]
        [DescriptionAttribute("The name which is accessed by the application to get the above OsTimeValue.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.StringParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Element)]
        public System.String OsConstName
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

        /// <summary> 
        /// This parameter contains the value of the constant in seconds. </summary>
        [CategoryAttribute("OsTimeConstant")]
        [DescriptionAttribute("This parameter contains the value of the constant in seconds.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FloatParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Element)]
        public System.Double OsTimeValue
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

        private Parameter<System.String> _OsConstName;
        private Parameter<System.Double> _OsTimeValue;

        /// <summary>
        /// Constructor to auto instantiate a new instance of the OsTimeConstant class. </summary>
        public OsTimeConstant()
        {
            _init();
        }

        /// <summary>
        /// Constructor which generates a new instance of the OsTimeConstant class. </summary>
        /// <param name="parent"> The parent instance for this container. </param>
        /// <param name="name"> The short name of this container. </param>
        public OsTimeConstant(IContainerHome parent, System.String name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _OsConstName = new Parameter<System.String>(this, "OsConstName");
            _OsTimeValue = new Parameter<System.Double>(this, "OsTimeValue");
            _OsTimeValue.SetValue(0);
        }

        /// <summary>
        /// Returns a collection with information about the properties of this container instance. </summary>
        /// <returns> A collection with the property informations. </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsConstName", EnumPropertyType.Element, new List<System.String>() { "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName" }),
            new ContainerPropertyInformation("OsTimeValue", EnumPropertyType.Element, new List<System.String>() { "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue" })
        };

        void IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }

        System.String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        System.String IModuleContainer.Description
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
    }
}
