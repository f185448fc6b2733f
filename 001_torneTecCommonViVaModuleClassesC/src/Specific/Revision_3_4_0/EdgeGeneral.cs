using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0 {
    /// <summary>
    /// 
    ///<para>
    ///ShortName:EdgeGeneral
    ///</para><para>
    ///Multiplicity: 1 - 1
    ///</para>
///<para>
///DefinitionRef : EdgeGeneral
///</para>
///<para>
///DefinitionRef : /torneTec_Sim/Edge/EdgeGeneral
///</para>
///<para>
///DefinedInRevision : 3.4.0
///</para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [global::System.ComponentModel.Category("EdgeGeneral")]
    [global::System.ComponentModel.Description("")]
    [UUIDAttribute("DSECUC:62da9a0c-8202-4ea3-824b-111eae8cfc22")]
    [ShortNameAttribute("EdgeGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Single)]
    public class EdgeGeneral : ContainerBase, IEdgeGeneral {
    
        /// <summary>
        ///ParameterDefinition:EdgeDevErrorDetect
        ///<para>
        ///Switches the Default Error Tracer (Det) detection and notification ON or OFF.
        ///</para><para>
        ///Range: 
        ///</para><para>
        ///Multiplicity: 1 - 1
        ///</para><para>
        ///DefaultValue: 
        ///</para>
        ///<para>
        ///DefinitionRef : EdgeDevErrorDetect
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect
        ///</para>
        ///<para>
        ///DefinedInRevision : 3.4.0
        ///</para>
        /// </summary>
        private Parameter<bool> _EdgeDevErrorDetect;
    
        public EdgeGeneral() {
            _init();
        }
        
        public EdgeGeneral(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        ///<summary>
        ///Switches the Default Error Tracer (Det) detection and notification
        ///ON or OFF.
        ///</summary>
        ///<remarks>
        ///<para>
        ///Range: 
        ///</para><para>
        ///DefaultValue : 
        ///</para><para>
        ///<para>
        ///Multiplicity: 1 - 1
        ///</para>
        ///<para>
        ///DefinitionRef : EdgeDevErrorDetect
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect
        ///</para>
        ///<para>
        ///Defined in revision(s): 3.4.0
        ///</para>
///<para>
///IsSymbolicNameValue: False
///</para>
        ///</remarks>
        [global::System.ComponentModel.Category("EdgeGeneral")]
        [global::System.ComponentModel.Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [global::System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool EdgeDevErrorDetect 
        {
            get {
                return _EdgeDevErrorDetect.GetValue();
            }
            set {
                _EdgeDevErrorDetect.SetValue(value);
            }
        }
        
        private void _init() {
            _EdgeDevErrorDetect = new Parameter<bool>(this, "EdgeDevErrorDetect");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = 
        { 
            new ContainerPropertyInformation("EdgeDevErrorDetect", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect"})
        };
        
        void IModuleContainer.SetName(string name) {
          base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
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
    }
}
