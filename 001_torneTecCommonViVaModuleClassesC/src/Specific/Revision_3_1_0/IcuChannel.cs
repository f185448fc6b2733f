using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>Configuration of an individual ICU channel.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuChannel")]
    [Description("Configuration of an individual ICU channel.")]
    [UUIDAttribute("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
    [ShortName("IcuChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class IcuChannel : ContainerBase, IIcuChannel
    {
        private Parameter<long> _IcuChannelId;
        private Parameter<EnumIcuDefaultStartEdge> _IcuDefaultStartEdge;
        private Parameter<EnumIcuMeasurementMode> _IcuMeasurementMode;
        private Parameter<bool> _IcuWakeupCapability;
        private Parameters<string> _IcuChannelEcucPartitionRef;
        private Containers<IcuSignalEdgeDetection, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuSignalEdgeDetection> _IcuSignalEdgeDetection;
        private Containers<IcuSignalMeasurement, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuSignalMeasurement> _IcuSignalMeasurement;
        private Containers<IcuTimestampMeasurement, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuTimestampMeasurement> _IcuTimestampMeasurement;
        private Containers<IcuWakeup, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuWakeup> _IcuWakeup;

        /// <summary>Constructor for IcuChannel object.</summary>
        public IcuChannel()
        {
           _init();
        }

        /// <summary>Contructor for the IcuChannel object used by the framework.</summary>
        /// <param name="parent">Container parent object.</param>
        /// <param name="name">Container name.</param>
        public IcuChannel(IContainerHome parent, string name) : 
            base(parent, name)
        {
           _init();
        }

        /// <summary>Channel Id of the ICU channel. This value will be assigned to the symbolic name derived
        /// of the IcuChannel container short name.</summary>
        [Category("IcuChannel")]
        [Description("Channel Id of the ICU channel. This value will be assigned to the symbolic name derived of the IcuChannel container short name.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Symbolic)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long IcuChannelId
        {
            get
            {
                return this._IcuChannelId.GetValue();
            }
            set
            {
                this._IcuChannelId.SetValue(value);
            }
        }

        /// <summary>Configures the default-activation-edge which shall be used for this channel if there was no
        /// activation-edge configured by the call of service Icu_SetActivationCondition().</summary>
        [Category("IcuChannel")]
        [Description("Configures the default-activation-edge which shall be used for this channel if there was no activation-edge configured by the call of service Icu_SetActivationCondition().")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enum)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumIcuDefaultStartEdge IcuDefaultStartEdge
        {
            get
            {
                return this._IcuDefaultStartEdge.GetValue();
            }
            set
            {
                this._IcuDefaultStartEdge.SetValue(value);
            }
        }

        /// <summary>Configures the measurement mode of this channel.</summary>
        [Category("IcuChannel")]
        [Description(@"Configures the measurement mode of this channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enum)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumIcuMeasurementMode IcuMeasurementMode
        {
            get
            {
                return this._IcuMeasurementMode.GetValue();
            }
            set
            {
                this._IcuMeasurementMode.SetValue(value);
            }
        }

        /// <summary>Information about the wakeup-capability of this channel.</summary>
        [Category("IcuChannel")]
        [Description(@"Information about the wakeup-capability of this channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool IcuWakeupCapability
        {
            get
            {
                return this._IcuWakeupCapability.GetValue();
            }
            set
            {
                this._IcuWakeupCapability.SetValue(value);
            }
        }

        /// <summary>Maps an ICU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the
        /// ECUC partitions where the ICU driver is mapped to.&lt;br/&gt;
        /// Tags: atp.Status=draft</summary>
        [Category("IcuChannel")]
        [Description("Maps an ICU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("IcuChannelEcucPartitionRef [0...inf]")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.ParameterList)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> IcuChannelEcucPartitionRef
        {
            get
            {
                return this._IcuChannelEcucPartitionRef;
            }
        }

        /// <summary>This container contains the configuration (parameters) in case the measurement mode is
        /// IcuSignalEdgeDetection</summary>
        [Category("IcuSignalEdgeDetection")]
        [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
        [UUIDAttribute("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
        [ShortName("IcuSignalEdgeDetection")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuSignalEdgeDetection> IcuSignalEdgeDetection
        {
            get
            {
                return this._IcuSignalEdgeDetection;
            }
        }

        /// <summary>This container contains the configuration (parameters) in case the measurement mode is
        /// IcuSignalMeasurement</summary>
        [Category("IcuSignalMeasurement")]
        [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
        [UUIDAttribute("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
        [ShortName("IcuSignalMeasurement")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuSignalMeasurement> IcuSignalMeasurement
        {
            get
            {
                return this._IcuSignalMeasurement;
            }
        }

        /// <summary>This container contains the configuration (parameters) in case the measurement mode is
        /// IcuTimestamp</summary>
        [Category("IcuTimestampMeasurement")]
        [Description("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
        [UUIDAttribute("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
        [ShortName("IcuTimestampMeasurement")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuTimestampMeasurement> IcuTimestampMeasurement
        {
            get
            {
                return this._IcuTimestampMeasurement;
            }
        }

        /// <summary>This container contains the configuration (parameters) needed to configure a wakeup capable
        /// channel</summary>
        [Category("IcuWakeup")]
        [Description("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
        [UUIDAttribute("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
        [ShortName("IcuWakeup")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuWakeup> IcuWakeup
        {
            get
            {
                return this._IcuWakeup;
            }
        }

        private void _init()
        {
           this._IcuChannelId = new Parameter<long>(this, "IcuChannelId");
           this._IcuDefaultStartEdge = new Parameter<EnumIcuDefaultStartEdge>(this, "IcuDefaultStartEdge");
           this._IcuMeasurementMode = new Parameter<EnumIcuMeasurementMode>(this, "IcuMeasurementMode");
           this._IcuWakeupCapability = new Parameter<bool>(this, "IcuWakeupCapability");
           this._IcuChannelEcucPartitionRef = new Parameters<string>(this, "IcuChannelEcucPartitionRef", false);
           this._IcuSignalEdgeDetection = new Containers<IcuSignalEdgeDetection, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuSignalEdgeDetection>(this, false);
           this._IcuSignalMeasurement = new Containers<IcuSignalMeasurement, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuSignalMeasurement>(this, false);
           this._IcuTimestampMeasurement = new Containers<IcuTimestampMeasurement, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuTimestampMeasurement>(this, false);
           this._IcuWakeup = new Containers<IcuWakeup, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcuWakeup>(this, false);
        }
        
        /// <summary>Returns an enumerable list of the property information of the container.</summary>
        /// <returns>Enumerable list of ContainerPropertyInformation objects.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = 
            new ContainerPropertyInformation[] 
            {
                new ContainerPropertyInformation("IcuChannelId", EnumPropertyType.Parameter, new string[] {
                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId"}),
                new ContainerPropertyInformation("IcuDefaultStartEdge", EnumPropertyType.Parameter, new string[] {
                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge"}),
                new ContainerPropertyInformation("IcuMeasurementMode", EnumPropertyType.Parameter, new string[] {
                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode"}),
                new ContainerPropertyInformation("IcuWakeupCapability", EnumPropertyType.Parameter, new string[] {
                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability"}),
                new ContainerPropertyInformation("IcuChannelEcucPartitionRef", EnumPropertyType.ParameterList, new string[] {
                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef"}),
                new ContainerPropertyInformation("IcuSignalEdgeDetection", EnumPropertyType.Container, new string[] {
                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection"}),
                new ContainerPropertyInformation("IcuSignalMeasurement", EnumPropertyType.Container, new string[] {
                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement"}),
                new ContainerPropertyInformation("IcuTimestampMeasurement", EnumPropertyType.Container, new string[] {
                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement"}),
                new ContainerPropertyInformation("IcuWakeup", EnumPropertyType.Container, new string[] {
                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup"})
            };
         void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string IModuleContainer.Description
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
#pragma warning restore CS0419, CS1573, CS1591
