using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary generator="class">
    /// This element is used to specify the communication relation between software parts located in different OS-Applications.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsIocCommunication")]
    [Description("Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
    [UUIDAttribute("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
    [ShortNameAttribute("OsIocCommunication")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    public class OsIocCommunication : ContainerBase, IOsIocCommunication
    {
        private Parameter<System.Nullable<System.Int64>> _OsIocBufferLength;
        private Containers<OsIocDataProperties, IOsIocDataProperties> _OsIocDataProperties;
        private Containers<OsIocReceiverProperties, IOsIocReceiverProperties> _OsIocReceiverProperties;
        private Containers<OsIocSenderProperties, IOsIocSenderProperties> _OsIocSenderProperties;

        public OsIocCommunication() : base() { this._init(); }
        public OsIocCommunication(IContainerHome parent, string name) : base(parent, name) { this._init(); }

        /// <summary>
        /// This attribute defines the size of the IOC internal queue to be allocated for a queued communication.
        /// </summary>
        [Category("OsIocCommunication")]
        [Description("This attribute defines the size of the IOC internal queue to be allocated for a queued communication.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Fixed)]
        public System.Nullable<System.Int64> OsIocBufferLength
        {
            get { return this._OsIocBufferLength.GetValue(); }
            set { this._OsIocBufferLength.SetValue(value);
            }
        }

        /// <summary>
        /// Data properties of the data to be transferred on the IOC communication channel.
        /// </summary>
        [Category("OsIocDataProperties")]
        [Description("Data properties of the data to be transferred on the IOC communication channel.")]
        [UUIDAttribute("DSECUC:9959b66b-16b6-4df1-a189-90f42e0de7c0")]
        [ShortNameAttribute("OsIocDataProperties")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties")]
        [PropertyTypeAttribute(EnumPropertyType.Relation)]
        [Browsable(false)]
        public IContainers<IOsIocDataProperties> OsIocDataProperties
        {
            get { return this._OsIocDataProperties; }
        }

        /// <summary>
        /// Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.
        ///  This container should be instantiated within an OsIocCommunication.
        /// </summary>
        [Category("OsIocReceiverProperties")]
        [Description("Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or many receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunication.")]
        [UUIDAttribute("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
        [ShortNameAttribute("OsIocReceiverProperties")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
        [PropertyTypeAttribute(EnumPropertyType.Relation)]
        [Browsable(false)]
        public IContainers<IOsIocReceiverProperties> OsIocReceiverProperties
        {
            get { return this._OsIocReceiverProperties; }
        }

        /// <summary>
        /// Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined.
        ///   Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.
        /// </summary>
        [Category("OsIocSenderProperties")]
        [Description("Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
        [UUIDAttribute("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
        [ShortNameAttribute("OsIocSenderProperties")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
        [PropertyTypeAttribute(EnumPropertyType.Relation)]
        [Browsable(false)]
        public IContainers<IOsIocSenderProperties> OsIocSenderProperties
        {
            get { return this._OsIocSenderProperties; }
        }

        private void _init()
        {
            this._OsIocBufferLength = new Parameter<System.Nullable<System.Int64>>(this, @"OsIocBufferLength");
            this._OsIocDataProperties = new Containers<OsIocDataProperties, IOsIocDataProperties>(this, false);
            this._OsIocReceiverProperties = new Containers<OsIocReceiverProperties, IOsIocReceiverProperties>(this, false);
            this._OsIocSenderProperties = new Containers<OsIocSenderProperties, IOsIocSenderProperties>(this, false);

            }


          public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
          {
              return propertyInformation;
          }

          private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
          {
              new ContainerPropertyInformation("OsIocBufferLength"
              , EnumPropertyType.Fixed
              , new List<string>() {
              "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocBufferLength"
              }  )
              , new ContainerPropertyInformation("OsIocDataProperties"
              , EnumPropertyType.Relation
              , new List<string>() {
              "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocDataProperties"
              }  )
              , new ContainerPropertyInformation("OsIocReceiverProperties"
              , EnumPropertyType.Relation
              , new List<string>() {
              "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties"
              }  )
              , new ContainerPropertyInformation("OsIocSenderProperties"
              , EnumPropertyType.Relation
              , new List<string>() {
              "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties"
              }  )
          };


    #region IModuleContainer Members
    void IModuleContainer.SetName(string name)
    {
        // use the following call to set the name (with preceding/appended artefacts)
        base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
        // Call the base class implementation
        return base.CheckSetName(name);
    }

    String IModuleContainer.DefinitionReference
    {
        get { return base.DefinitionReference; }
    }

    String IModuleContainer.Description
    {
        get { return base.Description; }
        set { base.Description = value; }
    }

    #endregion
    }
}
