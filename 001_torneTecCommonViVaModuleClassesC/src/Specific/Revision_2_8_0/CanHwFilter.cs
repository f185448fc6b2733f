namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    ///<summary>
    ///This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.
    ///</summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [CategoryAttribute("CanHwFilter")]
    [DescriptionAttribute("This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.")]
    [UUIDAttribute("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
    [ShortNameAttribute("CanHwFilter")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Class)]
    public class CanHwFilter : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanHwFilter, IModuleContainer
    {
        #region Constructor

        ///<summary>
        ///Create an empty, disconnected instance of type <see cref="CanHwFilter">CanHwFilter</see> in memory.
        ///</summary>
        public CanHwFilter() : base()
        {
            _init();
        }
        ///<summary>
        ///Create instance of type <see cref="CanHwFilter">CanHwFilter</see> in memory which is connected to a document.
        ///</summary>
        ///<param name="parent">Parent</param>
        ///<param name="name">Name</param>
        public CanHwFilter(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region PropertyAccessors

        private Parameter<Int64> _CanHwFilterCode;

        private Parameter<Int64> _CanHwFilterMask;

        #region CanHwFilterCode

        ///<summary>
        ///Specifies (together with the filter mask) the identifiers range that passes the hardware filter.
        ///</summary>
        [CategoryAttribute("CanHwFilter")]
        [DescriptionAttribute("Specifies (together with the filter mask) the identifiers range that passes the hardware filter.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.STANDARD)]
        public Int64 CanHwFilterCode
        {
            get
            {
                return _CanHwFilterCode.GetValue();
            }
            set
            {
                _CanHwFilterCode.SetValue(value);
            }
        }
        #endregion

        #region CanHwFilterMask

        ///<summary>
        ///Describes a mask for hardware-based filtering of CAN identifiers. The CAN identifiers of incoming messages are masked with the appropriate CanFilterMaskValue. Bits holding a 0 mean don't care, i.e. do not compare the message's identifier in the respective bit position.
        ///</summary>
        [CategoryAttribute("CanHwFilter")]
        [DescriptionAttribute("Describes a mask for hardware-based filtering of CAN identifiers. The CAN identifiers of incoming messages are masked with the appropriate CanFilterMaskValue. Bits holding a 0 mean don't care, i.e. do not compare the message's identifier in the respective bit position.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.STANDARD)]
        public Int64 CanHwFilterMask
        {
            get
            {
                return _CanHwFilterMask.GetValue();
            }
            set
            {
                _CanHwFilterMask.SetValue(value);
            }
        }
        #endregion

        #endregion

        #region ClassSpecific

        private void _init()
        {
            _CanHwFilterCode = new Parameter<Int64>(this, "CanHwFilterCode");
            _CanHwFilterMask = new Parameter<Int64>(this, "CanHwFilterMask");
        }
        #endregion

        #region IContainerPropertyInformation

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
new ContainerPropertyInformation("CanHwFilterCode", EnumPropertyType.STANDARD, new [] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode", })
, 
new ContainerPropertyInformation("CanHwFilterMask", EnumPropertyType.STANDARD, new [] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask", })
        };

        ///<summary>
        ///Returns a collection of <see cref="ContainerPropertyInformation">property information</see> about the properties of this
        ///container type. The <see cref="ContainerPropertyInformation">property information</see> may be a subset containing only information
        ///about changed and removed properties.
        ///</summary>
        ///<returns>Collection of <see cref="ContainerPropertyInformation">property information</see> for this container type</returns>
        ///<includeexample>CommonAddons/Examples/GetPropertyInformation.cs</includeexample>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        #region IModuleContainer

        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }

        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        String IModuleContainer.Description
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
        #endregion
    }
}
