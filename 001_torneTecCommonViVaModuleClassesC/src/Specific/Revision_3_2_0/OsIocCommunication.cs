namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsIocCommunication")]
    [Description(@"Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
    [ContainerType(EnumContainerType.Aggregated)]
    [UUIDAttribute("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
    [ShortNameAttribute("OsIocCommunication")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
    public class OsIocCommunication : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsIocCommunication
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>> _OsIocBufferLength;

        private torneTec.CmnEcuConfigBaseServices.Containers<OsIocDataProperties, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsIocDataProperties> _OsIocDataProperties;

        private torneTec.CmnEcuConfigBaseServices.Containers<OsIocReceiverProperties, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsIocReceiverProperties> _OsIocReceiverProperties;

        private torneTec.CmnEcuConfigBaseServices.Containers<OsIocSenderProperties, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsIocSenderProperties> _OsIocSenderProperties;

        public OsIocCommunication()
        {
            this._init();
        }

        public OsIocCommunication(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [Category("OsIocCommunication")]
        [Description(@"This attribute defines the size of the IOC internal queue to be allocated for a queued communication.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Int)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public Nullable<long> OsIocBufferLength
        {
            get
            {
                return this._OsIocBufferLength.GetValue();
            }
            set
            {
                this._OsIocBufferLength.SetValue(value);
            }
        }

        [Category("OsIocDataProperties")]
        [Description(@"Data properties of the data to be transferred on the IOC communication channel.")]
        [UUIDAttribute("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
        [ShortNameAttribute("OsIocDataProperties")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsIocDataProperties> OsIocDataProperties
        {
            get
            {
                return this._OsIocDataProperties;
            }
        }

        [Category("OsIocReceiverProperties")]
        [Description(@"Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.")]
        [UUIDAttribute("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
        [ShortNameAttribute("OsIocReceiverProperties")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsIocReceiverProperties> OsIocReceiverProperties
        {
            get
            {
                return this._OsIocReceiverProperties;
            }
        }

        [Category("OsIocSenderProperties")]
        [Description(@"Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
        [UUIDAttribute("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
        [ShortNameAttribute("OsIocSenderProperties")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsIocSenderProperties> OsIocSenderProperties
        {
            get
            {
                return this._OsIocSenderProperties;
            }
        }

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
                base.Description = value;
            }
        }

        private void _init()
        {
            this._OsIocBufferLength = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<long>>(this, "OsIocBufferLength");
            this._OsIocDataProperties = new torneTec.CmnEcuConfigBaseServices.Containers<OsIocDataProperties, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsIocDataProperties>(this, false);
            this._OsIocReceiverProperties = new torneTec.CmnEcuConfigBaseServices.Containers<OsIocReceiverProperties, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsIocReceiverProperties>(this, false);
            this._OsIocSenderProperties = new torneTec.CmnEcuConfigBaseServices.Containers<OsIocSenderProperties, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsIocSenderProperties>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("OsIocBufferLength", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                                "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength"}),
                    new ContainerPropertyInformation("OsIocDataProperties", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.List, new string[] {
                                "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties"}),
                    new ContainerPropertyInformation("OsIocReceiverProperties", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.List, new string[] {
                                "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties"}),
                    new ContainerPropertyInformation("OsIocSenderProperties", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.List, new string[] {
                                "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties"})};
    }
}
