using System;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary> 
    /// Configuration of the IOC (Inter OS Application Communicator). </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsIoc")]
    [DescriptionAttribute("Configuration of the IOC (Inter OS Application Communicator).")]
    [UUIDAttribute("DSECUC:92833110-365b-4f96-a5f6-ae8d9cf0b0c0")]
    [ShortNameAttribute("OsIoc")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.NormalContainer)]
    public class OsIoc : ContainerBase, IOsIoc
    {
        /// <summary> 
        /// Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.</summary>
        [CategoryAttribute("OsIocCommunication")]
        [DescriptionAttribute("Representation of a 1:1 or N:1 or N:M (unqueued only) communication between software parts located in different OS-Applications that are bound to the same or to different cores.")]
        [UUIDAttribute("DSECUC:9dc25c99-03cf-485c-825b-0fa4ae7f5deb")]
        [ShortNameAttribute("OsIocCommunication")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IOsIocCommunication> OsIocCommunication
        {
            get
            {
                return _OsIocCommunication;
            }
        }

        private Containers<OsIocCommunication, IOsIocCommunication> _OsIocCommunication;

        /// <summary>
        /// Constructor to auto instantiate a new instance of the OsIoc class. </summary>
        public OsIoc()
        {
            _init();
        }

        /// <summary>
        /// Constructor which generates a new instance of the OsIoc class. </summary>
        /// <param name="parent"> The parent instance for this container. </param>
        /// <param name="name"> The short name of this container. </param>
        public OsIoc(IContainerHome parent, System.String name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _OsIocCommunication = new Containers<OsIocCommunication, IOsIocCommunication>(this, false);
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
            new ContainerPropertyInformation("OsIocCommunication", EnumPropertyType.Container, new List<System.String>() { "/torneTec_Sim/Os/OsIoc/OsIocCommunication" })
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
