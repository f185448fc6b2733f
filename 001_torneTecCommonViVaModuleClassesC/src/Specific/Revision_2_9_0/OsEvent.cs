using System;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary> 
    /// Representation of OS events in the configuration context. Adopted from the OSEK OIL specification. </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsEvent")]
    [DescriptionAttribute("Representation of OS events in the configuration context. Adopted from the OSEK OIL specification.")]
    [UUIDAttribute("DSECUC:011220ac-6946-48b6-b67a-79fb5aa7a657")]
    [ShortNameAttribute("OsEvent")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.NormalContainer)]
    public class OsEvent : ContainerBase, IOsEvent
    {
        /// <summary> 
        /// If event mask would be set to AUTO in OIL, this parameter should be omitted here. </summary>
        [CategoryAttribute("OsEvent")]
        [DescriptionAttribute("If event mask would be set to AUTO in OIL, this parameter should be omitted here.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsEvent/OsEventMask")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.DecimalParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Element)]
        public System.Nullable<System.Int64> OsEventMask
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

        private Parameter<System.Nullable<System.Int64>> _OsEventMask;

        /// <summary>
        /// Constructor to auto instantiate a new instance of the OsEvent class. </summary>
        public OsEvent()
        {
            _init();
        }

        /// <summary>
        /// Constructor which generates a new instance of the OsEvent class. </summary>
        /// <param name="parent"> The parent instance for this container. </param>
        /// <param name="name"> The short name of this container. </param>
        public OsEvent(IContainerHome parent, System.String name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _OsEventMask = new Parameter<System.Nullable<System.Int64>>(this, "OsEventMask");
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
            new ContainerPropertyInformation("OsEventMask", EnumPropertyType.Element, new List<System.String>() { "/torneTec_Sim/Os/OsEvent/OsEventMask" })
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
