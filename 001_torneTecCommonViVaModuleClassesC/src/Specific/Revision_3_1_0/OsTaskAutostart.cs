using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsTaskAutostart")]
    [Description(@"This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.

                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
    [UUID("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
    [ShortName("OsTaskAutostart")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Local)]
    public class OsTaskAutostart : ContainerBase, IOsTaskAutostart
    {
        private Parameters<System.String> _OsTaskAppModeRef;

        public OsTaskAutostart() : base()
        {
            _init();
        }
        
        public OsTaskAutostart(IContainerHome parent, String name) : base(parent, name)
        {
            _init();
        }
        
        [Category("OsTaskAutostart")]
        [Description(@"Reference to application modes in which that task is activated on startup of the OS")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskAppModeRef [1...inf]")]
        [ParameterType(EnumParameterType.ReferencesType)]
        [PropertyType(EnumPropertyType.VirtualValue)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskAppModeRef
        {
            get { return _OsTaskAppModeRef; }
        }

        private void _init()
        {
            _OsTaskAppModeRef = new Parameters<System.String>(this, "OsTaskAppModeRef", false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsTaskAutostart.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsTaskAppModeRef", EnumPropertyType.VirtualValue, new string[] {
                        "/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef"})};
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(String name)
        {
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
    }
}
