using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
#pragma warning disable IDE1006 // Naming Styles
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsEvent")]
    [DescriptionAttribute("Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
    [UUIDAttribute("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
    [ShortNameAttribute("OsEvent")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.SubContainer)]
    public class OsEvent : ContainerBase, IOsEvent
    {
        #region FIELDS

        private Parameter<long?> _OsEventMask;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// A user type default constructor must be present for the farmework.
        /// </summary>
        public OsEvent()
        {
            _init();
        }

        public OsEvent(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region PROPERTIES

        [CategoryAttribute("OsEvent")]
        [DescriptionAttribute("If event mask would be set to AUTO in OIL, this parameter should be omitted here.")]
        [DefaultValueAttribute(@"0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent/OsEventMask")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.VALUE)]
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

        #endregion

        #region INIT

        private void _init()
        {
            _OsEventMask = new Parameter<long?>(this, nameof(OsEventMask));
        }

        #endregion

        #region CMN

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(nameof(OsEventMask), EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Os/OsEvent/OsEventMask" })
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
