namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Runtime.Versioning;

    using torneTec.CmnEcuConfigBaseServices;

    using Cmn = torneTec.CmnEcuConfigBaseServices;

    using Intfs = torneTec.Common.ViVaModuleInterfaces.Interfaces;

    /// <summary>
    /// The DioChannelGroup contains the organizational structure of the DIO channel groups. 
    /// A channel group represents a "sub-group" of the port and is defined by the DioPortOffset and DioPortMask parameters.
    /// It is possible to define several DIO channel groups within the same DIO port. 
    /// In this case the DioPortMask parameters of the various DIO channel groups must be different.Mathematically,
    /// the DIO channel groups do not require to be adjoining. 
    /// However to make configuration easier the generation process will add additional DIO channel groups 
    /// so that these channel groups are always represented as adjoining group.
    /// 
    /// Further the DIO channel group is the lowest level taken into consideration when defining access to DIO.
    /// This granularity will be used for the sampling process of the physical DIO pins as well as the drive process of the physical DIO pins via DIO_DriverApi.
    /// Consequently it is not possible to sample less than the granularity of a DIO channel group or to limit defining and driving a channel or to limit the flipping of a channel.
    /// 
    /// The benefit of configuring channel groups is related to the hardware architecture: 
    /// If a number of pins shall become input or output at the same time then this groups of pins shall become one channel group in order to minimize the amount of configuration effort.
    /// </summary>
    [UUID("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
    [ShortName("DioChannelGroup")]
    [LowerMultiplicity("0" )]
    [UpperMultiplicity("" )]
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup" )]
    [Cmn::ContainerType(Cmn.EnumContainerType.ImplementationDefined)]
    [Category("DioChannelGroup")]
    [Description("Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    public class DioChannelGroup : Cmn::ContainerBase, Intfs.Specific.Revision_2_9_0.IDioChannelGroup
    {
        
        private Cmn::Parameter<string> _DioChannelGroupIdentification;
        
        private Cmn::Parameter<long> _DioPortMask;
        
        private Cmn::Parameter<long> _DioPortOffset;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DioChannelGroup"/> class.
        /// </summary>
        public DioChannelGroup()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DioChannelGroup"/> class.
        /// </summary>
        public DioChannelGroup(Cmn::IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// The DIO channel group is identified in DIO API by a pointer to a data structure (of type Dio_ChannelGroupType).
        /// That data structure contains the channel group information.
        /// </summary>
        [Category("DioChannelGroup")]
        [Description("The DIO channel group is identified in DIO API by a pointer to a data structure (of type Dio_ChannelGroupType). That data structure contains the channel group information.")]
        [DefaultValue("" )]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1" )]
        [UpperMultiplicity("1" )]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification" )]
        [SymbolicNameValue(true)]
        [ParameterType(Cmn::EnumParameterType.StringLabel)]
        [PropertyType(Cmn::EnumPropertyType.IsGenerated)]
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

        /// <summary>
        /// This shall be the mask which defines the positions of the channel 
        /// </summary>
        [Category("DioChannelGroup")]
        [Description("This shall be the mask which defines the positions of the channel")]
        [DefaultValue("" )]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1" )]
        [UpperMultiplicity("1" )]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask" )]
        [MinValue(@"0" )]
        [MaxValue(@"4294967295" )]
        [SymbolicNameValue(false)]
        [ParameterType(Cmn::EnumParameterType.XsdInteger)]
        [PropertyType(Cmn::EnumPropertyType.IsGenerated)]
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

        /// <summary>
        /// The position of the Channel Group on the port, counted 
        /// </summary>
        [Category("DioChannelGroup")]
        [Description("The position of the Channel Group on the port, counted")]
        [DefaultValue("" )]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1" )]
        [UpperMultiplicity("1" )]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset" )]
        [MinValue(@"0" )]
        [MaxValue(@"31" )]
        [SymbolicNameValue(false)]
        [ParameterType(Cmn::EnumParameterType.XsdInteger)]
        [PropertyType(Cmn::EnumPropertyType.IsGenerated)]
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
            this._DioChannelGroupIdentification = new Cmn::Parameter<string>(this, "DioChannelGroupIdentification" /* _DioChannelGroupIdentification */);
            this._DioPortMask = new Cmn::Parameter<long>(this, "DioPortMask" /* _DioPortMask */);
            this._DioPortOffset = new Cmn::Parameter<long>(this, "DioPortOffset" /* _DioPortOffset */);
        }
        
        /// <summary>
        /// Gets the property information of this container.
        /// </summary>
        public override IEnumerable<Cmn::ContainerPropertyInformation> GetPropertyInformation()
        {
            return DioChannelGroup.propertyInformation;
        }

        private static Cmn::ContainerPropertyInformation[] propertyInformation = new Cmn::ContainerPropertyInformation[] { new Cmn::ContainerPropertyInformation("DioChannelGroupIdentification", Cmn::EnumPropertyType.IsGenerated, new string[] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification"}), new Cmn::ContainerPropertyInformation("DioPortMask", Cmn::EnumPropertyType.IsGenerated, new string[] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask"}), new Cmn::ContainerPropertyInformation("DioPortOffset", Cmn::EnumPropertyType.IsGenerated, new string[] {"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset"})};

        void Cmn::IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool Cmn::IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string Cmn::IModuleContainer.DefinitionReference => base.DefinitionReference;

        string Cmn::IModuleContainer.Description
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
