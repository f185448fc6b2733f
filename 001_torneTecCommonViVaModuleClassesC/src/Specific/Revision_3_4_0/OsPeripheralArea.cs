using System;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.
    /// </summary>
    [UUIDAttribute("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
    [ShortNameAttribute("OsPeripheralArea")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("65534")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsPeripheralArea")]
    [DescriptionAttribute("Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class OsPeripheralArea : ContainerBase, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOsPeripheralArea
    {
        #region static fields
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("OsPeripheralAreaEndAddress", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress"}),
            new ContainerPropertyInformation("OsPeripheralAreaId", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId"}),
            new ContainerPropertyInformation("OsPeripheralAreaStartAddress", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress"}),
            new ContainerPropertyInformation("OsPeripheralAreaAccessingApplication", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication"})
        };
        #endregion

        #region fields
        private Parameter<long> _OsPeripheralAreaEndAddress;
        private Parameter<long> _OsPeripheralAreaId;
        private Parameter<long> _OsPeripheralAreaStartAddress;
        private Parameters<string> _OsPeripheralAreaAccessingApplication;
        #endregion

        #region ctors
        public OsPeripheralArea()
            : base()
        {
            _init();
        }

        public OsPeripheralArea(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region properties
        /// <summary>
        /// 
        /// Last valid address of a peripheral area.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute("Last valid address of a peripheral area.")]
        [DefaultValueAttribute("")]
        public Int64 OsPeripheralAreaEndAddress
        {
            get
            {
                return _OsPeripheralAreaEndAddress.GetValue();
            }
            set
            {
              _OsPeripheralAreaEndAddress.SetValue(value);
            }
        }

        /// <summary>
        /// 
        /// Id of peripheral area.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute("Id of peripheral area.")]
        [DefaultValueAttribute("")]
        public Int64 OsPeripheralAreaId
        {
            get
            {
                return _OsPeripheralAreaId.GetValue();
            }
            set
            {
              _OsPeripheralAreaId.SetValue(value);
            }
        }

        /// <summary>
        /// 
        /// First valid address of a peripheral area.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute("First valid address of a peripheral area.")]
        [DefaultValueAttribute("")]
        public Int64 OsPeripheralAreaStartAddress
        {
            get
            {
                return _OsPeripheralAreaStartAddress.GetValue();
            }
            set
            {
              _OsPeripheralAreaStartAddress.SetValue(value);
            }
        }

        /// <summary>
        /// 
        /// Reference to application which have access to this object.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsPeripheralAreaAccessingApplication [0...inf]")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute("Reference to application which have access to this object.")]
        [DefaultValueAttribute("")]
        public IParameters<String> OsPeripheralAreaAccessingApplication
        {
            get
            {
                return _OsPeripheralAreaAccessingApplication;
            }
        }
        #endregion

        #region internals
        private void _init()
        {
            // init parameter
            _OsPeripheralAreaEndAddress = new Parameter<Int64>(this, "OsPeripheralAreaEndAddress");
            _OsPeripheralAreaId = new Parameter<Int64>(this, "OsPeripheralAreaId");
            _OsPeripheralAreaStartAddress = new Parameter<Int64>(this, "OsPeripheralAreaStartAddress");
            // init references
            _OsPeripheralAreaAccessingApplication = new Parameters<String>(this, "OsPeripheralAreaAccessingApplication", false);
        }

        /// <summary>
        /// Returns the property information of this container
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        #region explicit interface implementation
        //---------------------------------------------------------------------------------
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        //---------------------------------------------------------------------------------
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        //---------------------------------------------------------------------------------
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }

        //---------------------------------------------------------------------------------
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
        #endregion
    }
}
