namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  using System.Collections.Generic;
  using System.Linq;
  using torneTec.CmnEcuConfigBaseServices;
  using System.CodeDom.Compiler;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
  

    /// <summary>
    /// represents a transmitted PDU/frame
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [System.ComponentModel.Category("LinIfTxPdu")]
    [System.ComponentModel.Description("represents a transmitted PDU/frame")]
    [UUIDAttribute("DSECUC:0491b195-08e2-44b9-98c5-9fe418f21184")]
    [ShortNameAttribute("LinIfTxPdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class LinIfTxPdu : ContainerBase , ILinIfTxPdu
    {
        public LinIfTxPdu()
        {
            _init();
        }

        public LinIfTxPdu(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This method can be used to read the property information from LinIfTxPdu.
        /// It can be used when searching for a suitable ComplexValueType class that can be used for complex value creation.
        /// </summary>
        /// <returns>Enumeration of ContainerPropertyInformation containing details of all the properties in LinIfTxPdu</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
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
          get { return base.DefinitionReference; }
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

        private void _init()
        {
        }
    }
}
