namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.Collections.Generic;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    /// <summary>
    /// Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523" )]
    [CategoryAttribute( "OsEvent" )]
    [DescriptionAttribute( "Representation of OS events in the configuration context. Adopted from the OSEK OIL specification." )]
    [UUIDAttribute( "DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657" )]
    [ShortNameAttribute( "OsEvent" )]
    [LowerMultiplicityAttribute( "0" )]
    [UpperMultiplicityAttribute( "" )]
    [DefinitionRefAttribute( "/torneTec_Sim/Os/OsEvent" )]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ParamConfContainerDef)]
    public class OsEvent : ContainerBase, IOsEvent, IModuleContainer
    {
        public OsEvent()
        {
            _init( );
        }

        public OsEvent( IContainerHome parent, string name )  : base( parent, name )
        {
            _init( );
        }

        #region Parameters
        /// <summary>
        /// If event mask would be set to AUTO in OIL, this parameter should be omitted here.
        /// </summary>
        [CategoryAttribute( "OsEvent" )]
        [DescriptionAttribute( "If event mask would be set to AUTO in OIL, this parameter should be omitted here." )]
        [DefaultValueAttribute( "0" )]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute( "0" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Os/OsEvent/OsEventMask" )]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BigInt)]
        [PropertyTypeAttribute(EnumPropertyType.editable)]
        public long? OsEventMask
        {
            get 
            { 
                return _OsEventMask.GetValue(); 
            } 
            set 
            { 
                _OsEventMask.SetValue(value); 
            } 
        } 
        #endregion parameters

        #region constructors
        #endregion constructors

        #region initializer
        private void _init()
        {
            this._OsEventMask = new Parameter<long? >(this, "OsEventMask");
        }
        #endregion initializer

        #region IContainer implementation

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation( )
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation( "OsEventMask", EnumPropertyType.editable, new []{ "/torneTec_Sim/Os/OsEvent/OsEventMask" } ),
        };
        #endregion IContainer implementation

        #region private data
        private Parameter<long? > _OsEventMask;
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
