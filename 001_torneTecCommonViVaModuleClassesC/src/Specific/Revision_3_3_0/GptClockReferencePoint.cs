using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
   [UUID("DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
   [ShortName("GptClockReferencePoint")]
   [LowerMultiplicity("1")]
   [UpperMultiplicity("")]
   [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
   [Browsable(false)]
   [ContainerType(EnumContainerType.StructuralElement)]
   [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [Category("GptClockReferencePoint")]
   [Description("This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).")]
   public class GptClockReferencePoint : ContainerBase, IGptClockReferencePoint
   {
      private Parameter<string> _GptClockReference;
      
      public GptClockReferencePoint() : base()
      {
         _init();
      }
      
      public GptClockReferencePoint(IContainerHome parent, string name) : base(parent, name)
      {
         _init();
      }
      
      [Category("GptClockReferencePoint")]
      [Description("Reference to a container of the type McuClockReferencePoint, to select an input clock.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference")]
      [ParameterType(EnumParameterType.Reference)]
      [PropertyType(EnumPropertyType.Collection)]
      [DestinationRef("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string GptClockReference
      {
         get
         {
            return _GptClockReference.GetValue();
         }
         set
         {
            _GptClockReference.SetValue(value);
         }
      }
      
      private void _init()
      {
         _GptClockReference = new Parameter<string>(this, "GptClockReference");
      }
      
      public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }
      
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
   new ContainerPropertyInformation("GptClockReference", EnumPropertyType.Collection, new[]{"/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference"})
};
      
      #region IModuleContainer
      void IModuleContainer.SetName(string name)
      {
         SetName(name);
      }
      
      bool IModuleContainer.CheckSetName(string name)
      {
         return CheckSetName(name);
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
         set
         {
            base.Description = value;
         }
         get
         {
            return base.Description;
         }
      }
      #endregion
   }
}
