#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioChannelGroup")]
    [Description("Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.")]
    [UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
    [ShortNameAttribute("DioChannelGroup")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Plain)]
    public class DioChannelGroup : ContainerBase, IDioChannelGroup
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DioChannelGroupIdentification;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _DioPortMask;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _DioPortOffset;

        public DioChannelGroup()
        {
            _init();
        }

        public DioChannelGroup(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("DioChannelGroup")]
        [Description("The DIO channel group is identified in DIO API by a pointer to a data structure (of type Dio_ChannelGroupType). That data structure contains the channel group information.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public string DioChannelGroupIdentification
        {
            get
            {
                return this._DioChannelGroupIdentification.GetValue();
            }
            set
            {
                this._DioChannelGroupIdentification.SetValue(value);
            }
        }
        
        [Category("DioChannelGroup")]
        [Description("This shall be the mask which defines the positions of the channel")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public long DioPortMask
        {
            get
            {
                return this._DioPortMask.GetValue();
            }
            set
            {
                this._DioPortMask.SetValue(value);
            }
        }
        
        [Category("DioChannelGroup")]
        [Description("The position of the Channel Group on the port, counted")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("31")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public long DioPortOffset
        {
            get
            {
                return this._DioPortOffset.GetValue();
            }
            set
            {
                this._DioPortOffset.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._DioChannelGroupIdentification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DioChannelGroupIdentification");
            this._DioPortMask = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "DioPortMask");
            this._DioPortOffset = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "DioPortOffset");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioChannelGroupIdentification", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification"}),
                new ContainerPropertyInformation("DioPortMask", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask"}),
                new ContainerPropertyInformation("DioPortOffset", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset"})};
        
        // IModuleContainer
        
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description=value;
            }
        }
    }
}
#pragma warning restore 1591
