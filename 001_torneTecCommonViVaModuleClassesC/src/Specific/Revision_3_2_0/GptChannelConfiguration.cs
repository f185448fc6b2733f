namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.Common.ViVaModuleClasses.Classes;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
    [System.ComponentModel.DescriptionAttribute("Configuration of an individual GPT channel.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("GptChannelConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class GptChannelConfiguration : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IGptChannelConfiguration, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _GptChannelId;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumGptChannelMode> _GptChannelMode;
        private torneTec.CmnEcuConfigBaseServices.Parameter<Double> _GptChannelTickFrequency;
        private torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _GptChannelTickValueMax;
        private torneTec.CmnEcuConfigBaseServices.Parameter<Boolean> _GptEnableWakeup;
        private torneTec.CmnEcuConfigBaseServices.Parameter<String> _GptNotification;
        private torneTec.CmnEcuConfigBaseServices.Parameter<String> _GptChannelClkSrcRef;
        private torneTec.CmnEcuConfigBaseServices.Parameters<String> _GptChannelEcucPartitionRef;
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.GptWakeupConfiguration,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IGptWakeupConfiguration> _GptWakeupConfiguration;
        public GptChannelConfiguration()
        {
            _init();
        }

        public GptChannelConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Channel Id of the GPT channel. This value will be assigned to the symbolic name de" +
            "rived of the GptChannelConfiguration container short name.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER_PARAM)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Int64 GptChannelId
        {
            get
            {
                return this._GptChannelId.GetValue();
            }
            set
            {
                this._GptChannelId.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Specifies the behavior of the timer channel after the target time is reached.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION_PARAM)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumGptChannelMode GptChannelMode
        {
            get
            {
                return this._GptChannelMode.GetValue();
            }
            set
            {
                this._GptChannelMode.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Specifies the tick frequency of the timer channel in Hz.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT_PARAM)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Double GptChannelTickFrequency
        {
            get
            {
                return this._GptChannelTickFrequency.GetValue();
            }
            set
            {
                this._GptChannelTickFrequency.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Maximum value in ticks, the timer channel is able to count. With the next tick, t" +
            "he timer rolls over to zero.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER_PARAM)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Int64 GptChannelTickValueMax
        {
            get
            {
                return this._GptChannelTickValueMax.GetValue();
            }
            set
            {
                this._GptChannelTickValueMax.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Enables wakeup capability of MCU for a channel.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN_PARAM)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Boolean GptEnableWakeup
        {
            get
            {
                return this._GptEnableWakeup.GetValue();
            }
            set
            {
                this._GptEnableWakeup.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Function pointer to callback function (for non-wakeup notification)")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.String GptNotification
        {
            get
            {
                return this._GptNotification.GetValue();
            }
            set
            {
                this._GptNotification.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Reference to the GptClockReferencePoint from which the channel")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Gpt/GptDriverConfiguration/GptClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String GptChannelClkSrcRef
        {
            get
            {
                return this._GptChannelClkSrcRef.GetValue();
            }
            set
            {
                this._GptChannelClkSrcRef.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("GptChannelConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Maps a GPT channel to zero or multiple ECUC partitions to limit the access to thi" +
            "s channel group. The ECUC partitions referenced are a subset of the ECUC partiti" +
            "ons where the GPT driver is mapped to.Tags: atp.Status=draft")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("GptChannelEcucPartitionRef [0...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<System.String> GptChannelEcucPartitionRef
        {
            get
            {
                return this._GptChannelEcucPartitionRef;
            }
        }

        [System.ComponentModel.CategoryAttribute("GptWakeupConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Function pointer to callback function (for wakeup notification).")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("GptWakeupConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IGptWakeupConfiguration> GptWakeupConfiguration
        {
            get
            {
                return this._GptWakeupConfiguration;
            }
        }

        private void _init()
        {
            this._GptChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "GptChannelId");
            this._GptChannelMode = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumGptChannelMode>(this, "GptChannelMode");
            this._GptChannelTickFrequency = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Double>(this, "GptChannelTickFrequency");
            this._GptChannelTickValueMax = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "GptChannelTickValueMax");
            this._GptEnableWakeup = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "GptEnableWakeup");
            this._GptNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "GptNotification");
            this._GptChannelClkSrcRef = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "GptChannelClkSrcRef");
            this._GptChannelEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameters<System.String>(this, "GptChannelEcucPartitionRef", false);
            this._GptWakeupConfiguration = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.GptWakeupConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IGptWakeupConfiguration>(this, false);
        }

        static ContainerPropertyInformation[] propertyInformation =
{
        new ContainerPropertyInformation("GptChannelId", EnumPropertyType.Parameter, new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId"}),new ContainerPropertyInformation("GptChannelMode", EnumPropertyType.Parameter, new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode"}),new ContainerPropertyInformation("GptChannelTickFrequency", EnumPropertyType.Parameter, new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency"}),new ContainerPropertyInformation("GptChannelTickValueMax", EnumPropertyType.Parameter, new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax"}),new ContainerPropertyInformation("GptEnableWakeup", EnumPropertyType.Parameter, new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup"}),new ContainerPropertyInformation("GptNotification", EnumPropertyType.Parameter, new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification"}),new ContainerPropertyInformation("GptChannelClkSrcRef", EnumPropertyType.Reference, new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef"}),new ContainerPropertyInformation("GptChannelEcucPartitionRef", EnumPropertyType.Reference, new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef"}),new ContainerPropertyInformation("GptWakeupConfiguration", EnumPropertyType.Container, new string[] {
                    "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration"}),
        };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName (string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName (string name)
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
                base.Description = value;
            }
        }
    }
}
