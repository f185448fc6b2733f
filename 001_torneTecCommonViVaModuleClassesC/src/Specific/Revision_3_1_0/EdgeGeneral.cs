namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using torneTec.Common.ViVaModuleInterfaces;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
   using torneTec.CmnEcuConfigBaseServices;
   [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [System.ComponentModel.CategoryAttribute("EdgeGeneral")]
   [System.ComponentModel.DescriptionAttribute(@"")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeGeneral")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Edge/EdgeGeneral")]
   [System.ComponentModel.BrowsableAttribute(false)]
   [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Local)]
   public class EdgeGeneral : ContainerBase, IEdgeGeneral
   {
   
      #region "private fields"
      private Parameter<System.Boolean> _EdgeDevErrorDetect;
      #endregion "private fields"
      
      #region "constructor"
        /// <summary>
      /// Constructor with no Parameters
      /// </summary>
        public EdgeGeneral() : base()
        {
            this._init();                    
        }
      /// <summary>
      /// Constructor with Parameters
      /// </summary>
      /// <param name = "parent">container within the container has to be added</param>
      /// <param name = "name">Name of the container</param>
      public EdgeGeneral(IContainerHome parent, String name) : base(parent, name)
        {
            this._init();
        }
      #endregion "constructor"
      
      // Properties
      #region "Property EdgeDevErrorDetect"
      [System.ComponentModel.Category("EdgeGeneral")]
      [System.ComponentModel.Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
      [System.ComponentModel.DefaultValue(@"")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect")]
      [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
      [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter)]
      public System.Boolean EdgeDevErrorDetect
      {
            get{ return (this._EdgeDevErrorDetect.GetValue()); }
            set{ this._EdgeDevErrorDetect.SetValue(value); }
      }
      #endregion "Property EdgeDevErrorDetect"
      
        #region "Container creation"
        /// <summary >
         /// Add all objects to the container
         /// </summary>
        private void _init()
      {
            this._EdgeDevErrorDetect = new Parameter<System.Boolean>(this, @"EdgeDevErrorDetect");
      }
      #endregion "Container creation"
      #region "PropertyInformation"
        private static ContainerPropertyInformation[] propertyInformation = 
      {
          new ContainerPropertyInformation(@"EdgeDevErrorDetect",EnumPropertyType.Parameter, new string[] {@"/torneTec_Sim/Edge/EdgeGeneral/EdgeDevErrorDetect"})
      };
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
            return propertyInformation;
      }
      #endregion PropertyInformation
   #region IEdgeGeneral implementation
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
   #endregion //IEdgeGeneral implementation
   }
}
