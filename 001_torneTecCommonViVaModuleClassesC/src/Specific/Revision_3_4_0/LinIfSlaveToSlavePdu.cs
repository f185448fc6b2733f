using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfSlaveToSlavePdu")]
    [Description("Represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.")]
    ///<summary>
/// <AutosarShortName>LinIfSlaveToSlavePdu</AutosarShortName>
/// <AutosarMultiplicity>0..1</AutosarMultiplicity>
/// <AutosarDefinitionRef>/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu</AutosarDefinitionRef>
/// </summary>
    [UUIDAttribute(@"DSECUC:c045e15d-9e85-45bc-8410-d18f14d0816c")]
    [ShortNameAttribute(@"LinIfSlaveToSlavePdu"), LowerMultiplicityAttribute(@"0"), UpperMultiplicityAttribute("1"), DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
    [Browsable(false), ContainerType(EnumContainerType.Module)]
    public class LinIfSlaveToSlavePdu : ContainerBase, ILinIfSlaveToSlavePdu
    {
        public LinIfSlaveToSlavePdu()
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
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
        };
        /// <summary>
        /// Sets container's naming
        /// </summary>
        /// <param name="name">container name</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Checks container's naming
        /// </summary>
        /// <param name="name">container name</param>
        /// <returns><c>true</c>, if given container name OK</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// DefinitionRef of Container
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        /// <summary>
        /// Container description
        /// </summary>
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
