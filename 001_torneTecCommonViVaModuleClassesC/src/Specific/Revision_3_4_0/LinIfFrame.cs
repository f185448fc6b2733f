using System;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// Generic container for all types of LIN frames.
    /// </summary>
    [System.ComponentModel.Category("LinIfFrame")]
    [System.ComponentModel.Description("Generic container for all types of LIN frames.")]
    [UUID("DSECUC:a501d356-dc4d-454d-800d-1ecfaa09ed86")]
    [ShortName("LinIfFrame")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.DescribedContainer)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfFrame : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfFrame, IModuleContainer
    {
        #region Constructor
        public LinIfFrame()
        {
            _init();
        }
        
        public LinIfFrame(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        
        #region Methods and Properties
        private Parameter<EnumLinIfChecksumType?> _LinIfChecksumType;
        /// <summary>
        /// Type of checksum that the frame is using.
        /// </summary>
        [System.ComponentModel.Category("LinIfFrame")]
        [System.ComponentModel.Description("Type of checksum that the frame is using.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Subcomponent)]
        public EnumLinIfChecksumType? LinIfChecksumType
        {
            get 
            {
                return _LinIfChecksumType.GetValue();
            }
            set
            {
                _LinIfChecksumType.SetValue(value);
            }
        }
        
        private Parameter<long?> _LinIfFrameId;
        /// <summary>
        /// ID of the LIN frame. The Protected ID including parity is calculated by the generation tool.
        /// </summary>
        [System.ComponentModel.Category("LinIfFrame")]
        [System.ComponentModel.Description("ID of the LIN frame. The Protected ID including parity is calculated by the generation tool.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameId")]
        [MinValue("0")]
        [MaxValue("63")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Subcomponent)]
        public long? LinIfFrameId
        {
            get 
            {
                return _LinIfFrameId.GetValue();
            }
            set
            {
                _LinIfFrameId.SetValue(value);
            }
        }
        
        private Parameter<long?> _LinIfFrameIndex;
        /// <summary>
        /// PID index of the frame. This index is used in the AssignFrameIdentifierRange node configuration service to identify the frame(s) to which a new PID shall be assigned.
        /// </summary>
        [System.ComponentModel.Category("LinIfFrame")]
        [System.ComponentModel.Description("PID index of the frame. This index is used in the AssignFrameIdentifierRange node configuration service to identify the frame(s) to which a new PID shall be assigned.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameIndex")]
        [MinValue("0")]
        [MaxValue("63")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Subcomponent)]
        public long? LinIfFrameIndex
        {
            get 
            {
                return _LinIfFrameIndex.GetValue();
            }
            set
            {
                _LinIfFrameIndex.SetValue(value);
            }
        }
        
        private Parameter<EnumLinIfFrameType> _LinIfFrameType;
        /// <summary>
        /// This parameter defines the type of frame (e.g. sporadic frame).
        /// </summary>
        [System.ComponentModel.Category("LinIfFrame")]
        [System.ComponentModel.Description("This parameter defines the type of frame (e.g. sporadic frame).")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Subcomponent)]
        public EnumLinIfFrameType LinIfFrameType
        {
            get 
            {
                return _LinIfFrameType.GetValue();
            }
            set
            {
                _LinIfFrameType.SetValue(value);
            }
        }
        
        private Containers<LinIfFixedFrameSdu, ILinIfFixedFrameSdu> _LinIfFixedFrameSdu;
        /// <summary>
        /// In case this is a fixed frame this is the SDU (response).
        /// </summary>
        [System.ComponentModel.Category("LinIfFixedFrameSdu")]
        [System.ComponentModel.Description("In case this is a fixed frame this is the SDU (response).")]
        [UUID("DSECUC:412bc6c6-70c8-4b07-9ab8-8349eb853b21")]
        [ShortName("LinIfFixedFrameSdu")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<ILinIfFixedFrameSdu> LinIfFixedFrameSdu
        {
            get 
            {
                return _LinIfFixedFrameSdu;
            }
        }
        
        private Containers<LinIfPduDirection, ILinIfPduDirection> _LinIfPduDirection;
        /// <summary>
        /// Direction of the frame
        /// </summary>
        [System.ComponentModel.Category("LinIfPduDirection")]
        [System.ComponentModel.Description("Direction of the frame")]
        [UUID("DSECUC:43965e7e-1a82-4120-990b-9fc5e2deb092")]
        [ShortName("LinIfPduDirection")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
        [PropertyType(EnumPropertyType.ChoiceContainer)]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
        [System.ComponentModel.Browsable(false)]
        public IContainers<ILinIfPduDirection> LinIfPduDirection
        {
            get 
            {
                return _LinIfPduDirection;
            }
        }
        
        private Containers<LinIfSubstitutionFrames, ILinIfSubstitutionFrames> _LinIfSubstitutionFrames;
        /// <summary>
        /// List of sporadic frames that can be sent in a sporadic frame slot (master node) or list of unconditional frames that can be sent in an event-triggered frame slot (slave node).
        /// </summary>
        [System.ComponentModel.Category("LinIfSubstitutionFrames")]
        [System.ComponentModel.Description("List of sporadic frames that can be sent in a sporadic frame slot (master node) or list of unconditional frames that can be sent in an event-triggered frame slot (slave node).")]
        [UUID("DSECUC:aa95f8a6-a6e4-437b-b562-f59d14cc85c7")]
        [ShortName("LinIfSubstitutionFrames")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<ILinIfSubstitutionFrames> LinIfSubstitutionFrames
        {
            get 
            {
                return _LinIfSubstitutionFrames;
            }
        }
        
        private void _init()
        {
            _LinIfChecksumType = new Parameter<EnumLinIfChecksumType?>(this, "LinIfChecksumType");
            _LinIfFrameId = new Parameter<long?>(this, "LinIfFrameId");
            _LinIfFrameIndex = new Parameter<long?>(this, "LinIfFrameIndex");
            _LinIfFrameType = new Parameter<EnumLinIfFrameType>(this, "LinIfFrameType");
            _LinIfFixedFrameSdu = new Containers<LinIfFixedFrameSdu, ILinIfFixedFrameSdu>(this, false);
            _LinIfPduDirection = new Containers<LinIfPduDirection, ILinIfPduDirection>(this, false);
            _LinIfSubstitutionFrames = new Containers<LinIfSubstitutionFrames, ILinIfSubstitutionFrames>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfChecksumType", EnumPropertyType.Subcomponent, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType" 
            }),
            new ContainerPropertyInformation("LinIfFrameId", EnumPropertyType.Subcomponent, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameId" 
            }),
            new ContainerPropertyInformation("LinIfFrameIndex", EnumPropertyType.Subcomponent, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameIndex" 
            }),
            new ContainerPropertyInformation("LinIfFrameType", EnumPropertyType.Subcomponent, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType" 
            }),
            new ContainerPropertyInformation("LinIfFixedFrameSdu", EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu" 
            }),
            new ContainerPropertyInformation("LinIfPduDirection", EnumPropertyType.ChoiceContainer, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection",
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu",
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu",
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu",
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"
            }),
            new ContainerPropertyInformation("LinIfSubstitutionFrames", EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames" 
            }),
        };
        #endregion
        
        #region IModuleContainer package
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get 
            {
                return this.DefinitionReference;
            }
        }
        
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
