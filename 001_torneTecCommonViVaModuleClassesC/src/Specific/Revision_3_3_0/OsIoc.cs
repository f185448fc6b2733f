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
    /// Configuration of the IOC (Inter OS Application Communicator).
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsIoc")]
    [Description("Configuration of the IOC (Inter OS Application Communicator).")]
    [UUIDAttribute("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
    [ShortNameAttribute("OsIoc")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    public class OsIoc : ContainerBase, IOsIoc
    {
        private Containers<OsIocCommunication, IOsIocCommunication> _OsIocCommunication;

        public OsIoc() : base() { this._init(); }
        public OsIoc(IContainerHome parent, string name) : base(parent, name) { this._init(); }

        /// <summary>
        /// Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.
        /// </summary>
        [Category("OsIocCommunication")]
        [Description("Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
        [UUIDAttribute("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
        [ShortNameAttribute("OsIocCommunication")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
        [PropertyTypeAttribute(EnumPropertyType.Relation)]
        [Browsable(false)]
        public IContainers<IOsIocCommunication> OsIocCommunication
        {
            get { return this._OsIocCommunication; }
        }

        private void _init()
        {
            this._OsIocCommunication = new Containers<OsIocCommunication, IOsIocCommunication>(this, false);

            }


          public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
          {
              return propertyInformation;
          }

          private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
          {
              new ContainerPropertyInformation("OsIocCommunication"
              , EnumPropertyType.Relation
              , new List<string>() {
              "/torneTec_Sim/Os/OsIoc/OsIocCommunication"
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
