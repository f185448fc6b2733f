using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfInternalPdu")]
    [Description(@"Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
    [UUIDAttribute("DSECUC:c7234bdf-9568-47b4-b4d2-949c9aacde75")]
    [ShortNameAttribute("LinIfInternalPdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.NodeContainer)]
    public partial class LinIfInternalPdu : ContainerBase, ILinIfInternalPdu
    {
        public LinIfInternalPdu() 
            : base()
        {
            _init();
        }
        
        public LinIfInternalPdu(IContainerHome parent, string name) 
            : base(parent, name)
        {
            _init();
        }
        
        private void _init()
        {
        }
        private static ContainerPropertyInformation[] propertyInformation = {};
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return DefinitionReference;
            }
        }
        string IModuleContainer.Description
        {
            get
            {
                return Description;
            }
            set
            {
                Description = value;
            }
        }
    }
}
