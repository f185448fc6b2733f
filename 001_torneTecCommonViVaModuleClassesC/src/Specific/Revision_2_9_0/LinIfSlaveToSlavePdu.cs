namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  using System.Collections.Generic;
  using System.Linq;
  using torneTec.CmnEcuConfigBaseServices;
  using System.CodeDom.Compiler;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
  

    /// <summary>
    /// represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.
    /// 
    ///                                                         Added for completeness
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [System.ComponentModel.Category("LinIfSlaveToSlavePdu")]
    [System.ComponentModel.Description("represents a slave-to-slave PDU/frame. Master does only send the header but doesn\'t receive t" +
        "he response.\r\n\r\n                                                        Added for completeness")]
    [UUIDAttribute("DSECUC:ff77fc02-d14e-4efd-b793-f59a5fb7b3f7")]
    [ShortNameAttribute("LinIfSlaveToSlavePdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class LinIfSlaveToSlavePdu : ContainerBase , ILinIfSlaveToSlavePdu
    {
        public LinIfSlaveToSlavePdu()
        {
            _init();
        }

        public LinIfSlaveToSlavePdu(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This method can be used to read the property information from LinIfSlaveToSlavePdu.
        /// It can be used when searching for a suitable ComplexValueType class that can be used for complex value creation.
        /// </summary>
        /// <returns>Enumeration of ContainerPropertyInformation containing details of all the properties in LinIfSlaveToSlavePdu</returns>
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
