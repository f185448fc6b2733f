using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Contains general configuration information.
    /// </summary>
    [UUID("DSECUC:cab39c5d-1e8a-417b-947d-3b140e480ed2"),
    ShortName("DsIdBusIfGeneral"),
    LowerMultiplicity("1"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral"),
    System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
    Category("DsIdBusIfGeneral"),
    Description("Contains general configuration information."),
    Browsable(false),
    ContainerType(EnumContainerType.Element)
    ]
    public class DsIdBusIfGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIfGeneral		{
     
        #region Constructors
     
        public DsIdBusIfGeneral() {
            _init();
        }
     
        public DsIdBusIfGeneral(IContainerHome parent, string name) : base(parent, name) {
            _init();
        }
     
        #endregion
     
        #region properties
     
        private Parameter<bool> _DsIdBusIfDevErrorDetect;
     
        /// <summary>
        /// Enables or disables the support for the development error tracer BSW module (Det).
        /// </summary>
     
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
        Category("DsIdBusIfGeneral"),
        Description("Enables or disables the support for the development error tracer BSW module (Det)."),
        System.ComponentModel.DefaultValue("false"),
        Origin("TORNETEC_VEOS"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral/DsIdBusIfDevErrorDetect"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.Boolean),
        PropertyType(EnumPropertyType.Parameter)
        ]
        public bool DsIdBusIfDevErrorDetect {
     
            get {
                return _DsIdBusIfDevErrorDetect.GetValue();
            }
            set {
                _DsIdBusIfDevErrorDetect.SetValue(value);
            }
        }
     
        private void _init() {
            _DsIdBusIfDevErrorDetect = new Parameter<bool>(this, "DsIdBusIfDevErrorDetect");
            _DsIdBusIfDevErrorDetect.SetValue(false);
        }
     
        #endregion
     
        #region IModuleContainer
     
     
     
        static readonly private	ContainerPropertyInformation[] propertyInformation = { new ContainerPropertyInformation("DsIdBusIfDevErrorDetect", EnumPropertyType.Parameter,  new string[]  { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral/DsIdBusIfDevErrorDetect" }) };
     
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
     
     
     
        void IModuleContainer.SetName(string name) {
            this.SetName(name);
        }
     
        bool IModuleContainer.CheckSetName(string name) {
            return this.CheckSetName(name);
        }
     
        string IModuleContainer.DefinitionReference {
     
            get {
                return this.DefinitionReference;
            }
        }
     
        string IModuleContainer.Description {
     
            get {
                return this.Description;
            }
            set {
                this.Description = value;
            }
        }
     
     
     
        #endregion
     
     
     
    }
}
