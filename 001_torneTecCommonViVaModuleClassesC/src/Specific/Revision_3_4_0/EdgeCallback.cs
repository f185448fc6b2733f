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
    /// This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) 
    ///<para>
    ///ShortName:EdgeCallback
    ///</para><para>
    ///Multiplicity: 0 - 1
    ///</para>
///<para>
///DefinitionRef : EdgeCallback
///</para>
///<para>
///DefinitionRef : /torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback
///</para>
///<para>
///Defined in revision(s) : 3.4.0
///</para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [global::System.ComponentModel.Category("EdgeCallback")]
    [global::System.ComponentModel.Description("This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) ")]
    [UUIDAttribute("DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
    [ShortNameAttribute("EdgeCallback")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Single)]
    public class EdgeCallback : ContainerBase, IEdgeCallback {
    
        /// <summary>
        ///ParameterDefinition:EdgeRisingCallbackFcnName
        ///<para>
        ///Name of the function that is called when the Edge Driver detects a rising edge.
        ///</para><para>
        ///Range: MIN_LENGTH: 0 MAX_LENGTH: 64 .+ or EmptyString
        ///</para><para>
        ///Multiplicity: 0 - 1
        ///</para><para>
        ///DefaultValue: 
        ///</para>
        ///<para>
        ///DefinitionRef : EdgeRisingCallbackFcnName
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName
        ///</para>
        ///<para>
        ///DefinedInRevision : 3.4.0
        ///</para>
        /// </summary>
        private Parameter<string> _EdgeRisingCallbackFcnName;
        /// <summary>
        ///ParameterDefinition: EdgeFallingCallbackFcnName
        ///<para>
        ///Name of the function that is called when the Edge Driver detects a falling edge.
        ///</para><para>
        ///Range: MIN_LENGTH: 0 MAX_LENGTH: 64 .+ or EmptyString
        ///</para><para>
        ///Multiplicity: 0 - 1
        ///</para><para>
        ///DefaultValue: 
        ///</para>
        ///<para>
        ///DefinitionRef : EdgeFallingCallbackFcnName
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName
        ///</para>
        ///<para>
        ///DefinedInRevision : 3.4.0
        ///</para>
        /// </summary>
        private Parameter<string> _EdgeFallingCallbackFcnName;
    
        public EdgeCallback() {
            _init();
        }
        
        public EdgeCallback(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        ///<summary>
        ///Name of the function that is called when the Edge Driver detects a rising edge.
        ///</summary>
        ///<remarks>
        ///<para>
        ///Range: MIN_LENGTH : 0 MAX_LENGTH : 64 .+ or EmptyString
        ///</para><para>
        ///DefaultValue : 
        ///</para><para>
        ///<para>
        ///Multiplicity: 0 - 1
        ///</para>
        ///<para>
        ///DefinitionRef : EdgeRisingCallbackFcnName
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName
        ///</para>
        ///<para>
        ///Defined in revision(s): 3.4.0
        ///</para>
///<para>
///IsSymbolicNameValue: False
///</para>
        ///</remarks>
        [global::System.ComponentModel.Category("EdgeCallback")]
        [global::System.ComponentModel.Description("Name of the function that is called when the Edge Driver detects a rising edge.")]
        [global::System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.DefinitionRef)]
        public string EdgeRisingCallbackFcnName 
        {
            get {
                return _EdgeRisingCallbackFcnName.GetValue();
            }
            set {
                _EdgeRisingCallbackFcnName.SetValue(value);
            }
        }
        
        ///<summary>
        ///Name of the function that is called when the Edge Driver detects a falling edge.
        ///</summary>
        ///<remarks>
        ///<para>
        ///Range: MIN_LENGTH : 0 MAX_LENGTH : 64 .+ or EmptyString
        ///</para><para>
        ///DefaultValue : 
        ///</para><para>
        ///<para>
        ///Multiplicity: 0 - 1
        ///</para>
        ///<para>
        ///DefinitionRef : EdgeFallingCallbackFcnName
        ///</para>
        ///<para>
        ///DefinitionRef : /torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName
        ///</para>
        ///<para>
        ///Defined in revision(s): 3.4.0
        ///</para>
///<para>
///IsSymbolicNameValue: False
///</para>
        ///</remarks>
        [global::System.ComponentModel.Category("EdgeCallback")]
        [global::System.ComponentModel.Description("Name of the function that is called when the Edge Driver detects a falling edge.")]
        [global::System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.DefinitionRef)]
        public string EdgeFallingCallbackFcnName 
        {
            get {
                return _EdgeFallingCallbackFcnName.GetValue();
            }
            set {
                _EdgeFallingCallbackFcnName.SetValue(value);
            }
        }
        
        private void _init() {
            _EdgeRisingCallbackFcnName = new Parameter<string>(this, "EdgeRisingCallbackFcnName");
            _EdgeFallingCallbackFcnName = new Parameter<string>(this, "EdgeFallingCallbackFcnName");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = 
        { 
            new ContainerPropertyInformation("EdgeRisingCallbackFcnName", EnumPropertyType.DefinitionRef, new string[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName"}),
            new ContainerPropertyInformation("EdgeFallingCallbackFcnName", EnumPropertyType.DefinitionRef, new string[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName"})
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
