using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
#pragma warning disable 1591
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsPeripheralArea")]
    [DescriptionAttribute("Container to structure the configuration parameters of one peripheral area. The container short name can be used to access this area.")]
    [UUIDAttribute("DSECUC:31341c9c-f6ad-4dc2-9107-c72f8b34febc")]
    [ShortNameAttribute("OsPeripheralArea")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("65534")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class OsPeripheralArea : ContainerBase, IOsPeripheralArea 
    {
        private Parameter<long> _OsPeripheralAreaEndAddress;
        private Parameter<long> _OsPeripheralAreaId;
        private Parameter<long> _OsPeripheralAreaStartAddress;


        private Parameters<string> _OsPeripheralAreaAccessingApplication;

        public OsPeripheralArea() {
			_init();
        }
        
        public OsPeripheralArea(IContainerHome parent, string name) :
                base(parent, name) {
        	_init();
        }

        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute(@"Last valid address of a peripheral area.")]
        [DefaultValueAttribute(@"")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public long OsPeripheralAreaEndAddress
        {
            get {
                return _OsPeripheralAreaEndAddress.GetValue();
            }
            set {
                _OsPeripheralAreaEndAddress.SetValue(value);
            }
        }

        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute(@"Id of peripheral area.")]
        [DefaultValueAttribute(@"")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public long OsPeripheralAreaId
        {
            get {
                return _OsPeripheralAreaId.GetValue();
            }
            set {
                _OsPeripheralAreaId.SetValue(value);
            }
        }

        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute(@"First valid address of a peripheral area.")]
        [DefaultValueAttribute(@"")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("18446744073709551615")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Default)]
        public long OsPeripheralAreaStartAddress
        {
            get {
                return _OsPeripheralAreaStartAddress.GetValue();
            }
            set {
                _OsPeripheralAreaStartAddress.SetValue(value);
            }
        }

        [CategoryAttribute("OsPeripheralArea")]
        [DescriptionAttribute(@"Reference to application which have access to this object.")]
        [DefaultValueAttribute(@"")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsPeripheralAreaAccessingApplication [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Multiple)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsPeripheralAreaAccessingApplication
        {
            get {
                return this._OsPeripheralAreaAccessingApplication;
            }
        }


        private void _init() {
            _OsPeripheralAreaEndAddress = new Parameter<long>(this, @"OsPeripheralAreaEndAddress");
            _OsPeripheralAreaId = new Parameter<long>(this, @"OsPeripheralAreaId");
            _OsPeripheralAreaStartAddress = new Parameter<long>(this, @"OsPeripheralAreaStartAddress");

            _OsPeripheralAreaAccessingApplication = new Parameters<string>(this, @"OsPeripheralAreaAccessingApplication", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(@"OsPeripheralAreaEndAddress", EnumPropertyType.Default, new string[] { @"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaEndAddress" }),
            new ContainerPropertyInformation(@"OsPeripheralAreaId", EnumPropertyType.Default, new string[] { @"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaId" }),
            new ContainerPropertyInformation(@"OsPeripheralAreaStartAddress", EnumPropertyType.Default, new string[] { @"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaStartAddress" }),
            new ContainerPropertyInformation(@"OsPeripheralAreaAccessingApplication", EnumPropertyType.Multiple, new string[] { @"/torneTec_Sim/Os/OsPeripheralArea/OsPeripheralAreaAccessingApplication" })
        };
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
#pragma warning restore 1591
