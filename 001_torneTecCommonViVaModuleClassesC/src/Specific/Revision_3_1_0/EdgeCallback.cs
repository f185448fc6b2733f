namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using torneTec.Common.ViVaModuleInterfaces;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
   using torneTec.CmnEcuConfigBaseServices;
   /// <summary >
   /// This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) 
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [System.ComponentModel.CategoryAttribute("EdgeCallback")]
   [System.ComponentModel.DescriptionAttribute(@"This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) ")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeCallback")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
   [System.ComponentModel.BrowsableAttribute(false)]
   [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Local)]
   public class EdgeCallback : ContainerBase, IEdgeCallback
   {
   
      #region "private fields"
      private Parameter<System.String> _EdgeRisingCallbackFcnName;
      private Parameter<System.String> _EdgeFallingCallbackFcnName;
      #endregion "private fields"
      
      #region "constructor"
        /// <summary>
      /// Constructor with no Parameters
      /// </summary>
        public EdgeCallback() : base()
        {
            this._init();                    
        }
      /// <summary>
      /// Constructor with Parameters
      /// </summary>
      /// <param name = "parent">container within the container has to be added</param>
      /// <param name = "name">Name of the container</param>
      public EdgeCallback(IContainerHome parent, String name) : base(parent, name)
        {
            this._init();
        }
      #endregion "constructor"
      
      // Properties
      #region "Property EdgeRisingCallbackFcnName"
      [System.ComponentModel.Category("EdgeCallback")]
      [System.ComponentModel.Description("Name of the function that is called when the Edge Driver detects a rising edge.")]
      [System.ComponentModel.DefaultValue(@"")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName")]
      [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.STRING)]
      [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter)]
      public System.String EdgeRisingCallbackFcnName
      {
            get{ return (this._EdgeRisingCallbackFcnName.GetValue()); }
            set{ this._EdgeRisingCallbackFcnName.SetValue(value); }
      }
      #endregion "Property EdgeRisingCallbackFcnName"
      #region "Property EdgeFallingCallbackFcnName"
      [System.ComponentModel.Category("EdgeCallback")]
      [System.ComponentModel.Description("Name of the function that is called when the Edge Driver detects a falling edge.")]
      [System.ComponentModel.DefaultValue(@"")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName")]
      [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.STRING)]
      [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter)]
      public System.String EdgeFallingCallbackFcnName
      {
            get{ return (this._EdgeFallingCallbackFcnName.GetValue()); }
            set{ this._EdgeFallingCallbackFcnName.SetValue(value); }
      }
      #endregion "Property EdgeFallingCallbackFcnName"
      
        #region "Container creation"
        /// <summary >
         /// Add all objects to the container
         /// </summary>
        private void _init()
      {
            this._EdgeRisingCallbackFcnName = new Parameter<System.String>(this, @"EdgeRisingCallbackFcnName");
            this._EdgeFallingCallbackFcnName = new Parameter<System.String>(this, @"EdgeFallingCallbackFcnName");
      }
      #endregion "Container creation"
      #region "PropertyInformation"
        private static ContainerPropertyInformation[] propertyInformation = 
      {
          new ContainerPropertyInformation(@"EdgeRisingCallbackFcnName",EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeRisingCallbackFcnName"}),
          new ContainerPropertyInformation(@"EdgeFallingCallbackFcnName",EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback/EdgeFallingCallbackFcnName"})
      };
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
            return propertyInformation;
      }
      #endregion PropertyInformation
   #region IEdgeCallback implementation
   #region IModuleContainer implementation
   void IModuleContainer.SetName(String name)
   {
      base.SetName(name);
   }
   bool IModuleContainer.CheckSetName(String name)
   {
      return base.CheckSetName(name);
   }
   string IModuleContainer.DefinitionReference
    {
      get{ return (base.DefinitionReference); }
    }
   string IModuleContainer.Description
    {
      get{ return (base.Description); }
      set{ base.Description = value; }
    }
   #endregion
   #endregion //IEdgeCallback implementation
   }
}
