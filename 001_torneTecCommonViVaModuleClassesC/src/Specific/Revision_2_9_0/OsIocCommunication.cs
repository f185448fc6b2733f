using System;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary> 
    /// Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.</summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsIocCommunication")]
    [DescriptionAttribute("Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
    [UUIDAttribute("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
    [ShortNameAttribute("OsIocCommunication")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.NormalContainer)]
    public class OsIocCommunication : ContainerBase, IOsIocCommunication
    {
        /// <summary> 
        /// This attribute defines the size of the IOC internal queue to be allocated for a queued communication. </summary>
        [CategoryAttribute("OsIocCommunication")]
        [DescriptionAttribute("This attribute defines the size of the IOC internal queue to be allocated for a queued communication.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.DecimalParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Element)]
        public System.Nullable<System.Int64> OsIocBufferLength
        {
            get
            {
                return _OsIocBufferLength.GetValue();
            }
            set
            {
                _OsIocBufferLength.SetValue(value);
            }
        }

        /// <summary> 
        /// Data properties of the data to be transferred on the IOC communication channel.</summary>
        [CategoryAttribute("OsIocDataProperties")]
        [DescriptionAttribute("Data properties of the data to be transferred on the IOC communication channel.")]
        [UUIDAttribute("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
        [ShortNameAttribute("OsIocDataProperties")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IOsIocDataProperties> OsIocDataProperties
        {
            get
            {
                return _OsIocDataProperties;
            }
        }

        /// <summary> 
        /// Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.</summary>
        [CategoryAttribute("OsIocReceiverProperties")]
        [DescriptionAttribute("Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.")]
        [UUIDAttribute("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
        [ShortNameAttribute("OsIocReceiverProperties")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IOsIocReceiverProperties> OsIocReceiverProperties
        {
            get
            {
                return _OsIocReceiverProperties;
            }
        }

        /// <summary> 
        /// Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.</summary>
        [CategoryAttribute("OsIocSenderProperties")]
        [DescriptionAttribute("Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
        [UUIDAttribute("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
        [ShortNameAttribute("OsIocSenderProperties")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IOsIocSenderProperties> OsIocSenderProperties
        {
            get
            {
                return _OsIocSenderProperties;
            }
        }

        private Parameter<System.Nullable<System.Int64>> _OsIocBufferLength;
        private Containers<OsIocDataProperties, IOsIocDataProperties> _OsIocDataProperties;
        private Containers<OsIocReceiverProperties, IOsIocReceiverProperties> _OsIocReceiverProperties;
        private Containers<OsIocSenderProperties, IOsIocSenderProperties> _OsIocSenderProperties;

        /// <summary>
        /// Constructor to auto instantiate a new instance of the OsIocCommunication class. </summary>
        public OsIocCommunication()
        {
            _init();
        }

        /// <summary>
        /// Constructor which generates a new instance of the OsIocCommunication class. </summary>
        /// <param name="parent"> The parent instance for this container. </param>
        /// <param name="name"> The short name of this container. </param>
        public OsIocCommunication(IContainerHome parent, System.String name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _OsIocBufferLength = new Parameter<System.Nullable<System.Int64>>(this, "OsIocBufferLength");
            _OsIocDataProperties = new Containers<OsIocDataProperties, IOsIocDataProperties>(this, false);
            _OsIocReceiverProperties = new Containers<OsIocReceiverProperties, IOsIocReceiverProperties>(this, false);
            _OsIocSenderProperties = new Containers<OsIocSenderProperties, IOsIocSenderProperties>(this, false);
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
            new ContainerPropertyInformation("OsIocBufferLength", EnumPropertyType.Element, new List<System.String>() { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength" }),
            new ContainerPropertyInformation("OsIocDataProperties", EnumPropertyType.Container, new List<System.String>() { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties" }),
            new ContainerPropertyInformation("OsIocReceiverProperties", EnumPropertyType.Container, new List<System.String>() { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties" }),
            new ContainerPropertyInformation("OsIocSenderProperties", EnumPropertyType.Container, new List<System.String>() { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties" })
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
