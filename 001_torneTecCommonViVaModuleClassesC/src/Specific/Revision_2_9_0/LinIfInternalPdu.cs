namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  using System.Collections.Generic;
  using System.Linq;
  using torneTec.CmnEcuConfigBaseServices;
  using System.CodeDom.Compiler;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
  

    /// <summary>
    /// Represents a Diagnostic or Configuration frame : no Message ID (no PduId).
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [System.ComponentModel.Category("LinIfInternalPdu")]
    [System.ComponentModel.Description("Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
    [UUIDAttribute("DSECUC:c7234bdf-9568-47b4-b4d2-949c9aacde75")]
    [ShortNameAttribute("LinIfInternalPdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class LinIfInternalPdu : ContainerBase , ILinIfInternalPdu
    {
        public LinIfInternalPdu()
        {
            _init();
        }

        public LinIfInternalPdu(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This method can be used to read the property information from LinIfInternalPdu.
        /// It can be used when searching for a suitable ComplexValueType class that can be used for complex value creation.
        /// </summary>
        /// <returns>Enumeration of ContainerPropertyInformation containing details of all the properties in LinIfInternalPdu</returns>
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
