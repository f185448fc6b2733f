using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfSlaveToSlavePdu")]
    [Description(@"represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.

                                                        Added for completeness")]
    [UUIDAttribute("DSECUC:ff77fc02-d14e-4efd-b793-f59a5fb7b3f7")]
    [ShortNameAttribute("LinIfSlaveToSlavePdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.NodeContainer)]
    public partial class LinIfSlaveToSlavePdu : ContainerBase, ILinIfSlaveToSlavePdu
    {
        public LinIfSlaveToSlavePdu() 
            : base()
        {
            _init();
        }
        
        public LinIfSlaveToSlavePdu(IContainerHome parent, string name) 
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
