namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    /// <summary>
    /// Allows the user to define constants which can be e.g. used to compare time values with timer tick values.
    ///                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523" )]
    [CategoryAttribute( "OsTimeConstant" )]
    [DescriptionAttribute( "Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value." )]
    [UUIDAttribute( "DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d" )]
    [ShortNameAttribute( "OsTimeConstant" )]
    [LowerMultiplicityAttribute( "0" )]
    [UpperMultiplicityAttribute( "" )]
    [DefinitionRefAttribute( "/torneTec_Sim/Os/OsCounter/OsTimeConstant" )]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ParamConfContainerDef)]
    public class OsTimeConstant : ContainerBase, IOsTimeConstant, IModuleContainer
    {
        public OsTimeConstant()
        {
            _init( );
        }

        public OsTimeConstant( IContainerHome parent, string name )  : base( parent, name )
        {
            _init( );
        }

        #region Parameters
        /// <summary>
        /// The name which is accessed by the application to get the above OsTimeValue.
        /// </summary>
        [CategoryAttribute( "OsTimeConstant" )]
        [DescriptionAttribute( "The name which is accessed by the application to get the above OsTimeValue." )]
        [DefaultValueAttribute( "" )]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute( "1" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName" )]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.editable)]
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

        /// <summary>
        /// This parameter contains the value of the constant in seconds.
        /// </summary>
        [CategoryAttribute( "OsTimeConstant" )]
        [DescriptionAttribute( "This parameter contains the value of the constant in seconds." )]
        [DefaultValueAttribute( "0" )]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute( "1" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue" )]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.editable)]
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
        #endregion parameters

        #region constructors
        #endregion constructors

        #region initializer
        private void _init()
        {
            this._OsConstName = new Parameter<string>(this, "OsConstName");
            this._OsTimeValue = new Parameter<double>(this, "OsTimeValue");
            this._OsTimeValue.SetValue(0);
        }
        #endregion initializer

        #region IContainer implementation

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation( )
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation( "OsConstName", EnumPropertyType.editable, new []{ "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName" } ),
            new ContainerPropertyInformation( "OsTimeValue", EnumPropertyType.editable, new []{ "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue" } ),
        };
        #endregion IContainer implementation

        #region private data
        private Parameter<string> _OsConstName;
        private Parameter<double> _OsTimeValue;
        #endregion private data
        #region IModuleContainer interface members
        void IModuleContainer.SetName( string name )
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName( string name )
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
