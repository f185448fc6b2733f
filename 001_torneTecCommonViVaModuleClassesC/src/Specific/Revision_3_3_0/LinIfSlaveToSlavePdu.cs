#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfSlaveToSlavePdu")]
    [Description("Represents a slave-to-slave PDU/frame. Master does only send the header but doesn\'t" +
        " receive the response.")]
    [UUIDAttribute("DSECUC:c045e15d-9e85-45bc-8410-d18f14d0816c")]
    [ShortNameAttribute("LinIfSlaveToSlavePdu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/" +
        "LinIfSlaveToSlavePdu")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.StandardContainer)]
    public class LinIfSlaveToSlavePdu : ContainerBase, ILinIfSlaveToSlavePdu
    {
        public LinIfSlaveToSlavePdu() : 
                base()
        {
            _init();
        }
        
        public LinIfSlaveToSlavePdu(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        private void _init()
        {
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[0];
        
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
            get
            {
                return base.DefinitionReference;
            }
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
    }
}

#pragma warning restore 1591
