using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// General DIO module configuration parameters.
    /// </summary>
    [UUID("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d"),
    ShortName("DioGeneral"),
    LowerMultiplicity("1"),
    UpperMultiplicity("1"),
    DefinitionRef("/torneTec_Sim/Dio/DioGeneral"),
    System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
    Category("DioGeneral"),
    Description("General DIO module configuration parameters."),
    Browsable(false),
    ContainerType(EnumContainerType.Element)
    ]
    public class DioGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDioGeneral		{
     
        #region Constructors
     
        public DioGeneral() {
            _init();
        }
     
        public DioGeneral(IContainerHome parent, string name) : base(parent, name) {
            _init();
        }
     
        #endregion
     
        #region properties
     
        private Parameter<bool> _DioDevErrorDetect;
     
        /// <summary>
        /// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
        /// </summary>
     
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
        Category("DioGeneral"),
        Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF."),
        System.ComponentModel.DefaultValue(""),
        Origin("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.Boolean),
        PropertyType(EnumPropertyType.Parameter)
        ]
        public bool DioDevErrorDetect {
     
            get {
                return _DioDevErrorDetect.GetValue();
            }
            set {
                _DioDevErrorDetect.SetValue(value);
            }
        }
     
        private Parameter<bool> _DioFlipChannelApi;
     
        /// <summary>
        /// Adds / removes the service Dio_FlipChannel() from the code.
        /// </summary>
     
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
        Category("DioGeneral"),
        Description("Adds / removes the service Dio_FlipChannel() from the code."),
        System.ComponentModel.DefaultValue(""),
        Origin("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.Boolean),
        PropertyType(EnumPropertyType.Parameter)
        ]
        public bool DioFlipChannelApi {
     
            get {
                return _DioFlipChannelApi.GetValue();
            }
            set {
                _DioFlipChannelApi.SetValue(value);
            }
        }
     
        private Parameter<bool> _DioVersionInfoApi;
     
        /// <summary>
        /// Adds / removes the service Dio_ GetVersionInfo() from the code.
        /// </summary>
     
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
        Category("DioGeneral"),
        Description("Adds / removes the service Dio_ GetVersionInfo() from the code."),
        System.ComponentModel.DefaultValue(""),
        Origin("AUTOSAR_ECUC"),
        LowerMultiplicity("1"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi"),
        SymbolicNameValue(false),
        ParameterType(EnumParameterType.Boolean),
        PropertyType(EnumPropertyType.Parameter)
        ]
        public bool DioVersionInfoApi {
     
            get {
                return _DioVersionInfoApi.GetValue();
            }
            set {
                _DioVersionInfoApi.SetValue(value);
            }
        }
     
        private void _init() {
            _DioDevErrorDetect = new Parameter<bool>(this, "DioDevErrorDetect");
            _DioFlipChannelApi = new Parameter<bool>(this, "DioFlipChannelApi");
            _DioVersionInfoApi = new Parameter<bool>(this, "DioVersionInfoApi");
        }
     
        #endregion
     
        #region IModuleContainer
     
     
     
        static readonly private	ContainerPropertyInformation[] propertyInformation = { new ContainerPropertyInformation("DioDevErrorDetect", EnumPropertyType.Parameter,  new string[]  { "/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect" }), new ContainerPropertyInformation("DioFlipChannelApi", EnumPropertyType.Parameter,  new string[]  { "/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi" }), new ContainerPropertyInformation("DioVersionInfoApi", EnumPropertyType.Parameter,  new string[]  { "/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi" }) };
     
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
