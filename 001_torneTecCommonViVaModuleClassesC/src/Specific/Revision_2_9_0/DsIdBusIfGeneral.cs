using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using Det = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("DsIdBusIfGeneral")]
    [System.ComponentModel.Description("Contains general configuration information.")]
    [UUID("DSECUC:cab39c5d-1e8a-417b-947d-3b140e480ed2")]
    [ShortName("DsIdBusIfGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class DsIdBusIfGeneral : ContainerBase, Det.IDsIdBusIfGeneral
    {
        
        public DsIdBusIfGeneral()
        {
            _init();
        }
        
        public DsIdBusIfGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.Category("DsIdBusIfGeneral")]
        [System.ComponentModel.Description("Enables or disables the support for the development error tracer BSW module (Det).")]
        [System.ComponentModel.DefaultValue("false")]
        [Origin("TORNETEC_VEOS")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral/DsIdBusIfDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Standard)]
        public bool DsIdBusIfDevErrorDetect
        {
            get
            {
                return this._DsIdBusIfDevErrorDetect.GetValue();
            }
            set
            {
                this._DsIdBusIfDevErrorDetect.SetValue(value);
            }
        }
        
        private Parameter<bool> _DsIdBusIfDevErrorDetect;
        
        private void _init()
        {
            this._DsIdBusIfDevErrorDetect = new Parameter<bool>(this, "DsIdBusIfDevErrorDetect");
            this._DsIdBusIfDevErrorDetect.SetValue(false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }

        private static ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("DsIdBusIfDevErrorDetect", EnumPropertyType.Standard, new string[] {
                        "/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral/DsIdBusIfDevErrorDetect"})};
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
