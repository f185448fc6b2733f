namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
   using System.Collections.Generic;
   using System.ComponentModel;
   using torneTec.Common.ViVaModuleInterfaces;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
   using torneTec.CmnEcuConfigBaseServices;
   
   ///<summary>This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware. </summary>
   [Category("OcuHWSpecificSettings")]
   [Description("This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.")]
   [UUID("DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
   [ShortName("OcuHWSpecificSettings")]
   [LowerMultiplicity("0")]
   [UpperMultiplicity("1")]
   [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
   [Browsable(false)]
   [ContainerType(EnumContainerType.ParameterContainer)]
   [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices",
      "25.2.0.523")]
   public class OcuHWSpecificSettings : ContainerBase, IOcuHWSpecificSettings {
      
      private Parameter<double> _OcuClockReferencePointFrequency;
      
      public OcuHWSpecificSettings() {
         _init();
      }
      
      public OcuHWSpecificSettings(IContainerHome parent, string name) : 
              base(parent, name) {
         _init();
      }
      
      /// <summary>This is the frequency for the specific instance of the OcuClockReferencePoint container. It shall be given in Hz. It is a replacement of the Mcu Clock.</summary>
      [Category("OcuHWSpecificSettings")]
      [Description("This is the frequency for the specific instance of the OcuClockReferencePoint container. It shall be given in Hz. It is a replacement of the Mcu Clock.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency")]
      [MinValue("1")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.FLOAT)]
      [PropertyType(EnumPropertyType.PRE_COMPILE)]
      public double OcuClockReferencePointFrequency {
         get {
            return _OcuClockReferencePointFrequency.GetValue();
         }
         set {
            _OcuClockReferencePointFrequency.SetValue(value);
         }
      }
      
      private void _init() {
         _OcuClockReferencePointFrequency = new Parameter<double>(((IContainerHome)(this)), "OcuClockReferencePointFrequency");
      }
      /// <summary>Gets all property / value information. *COMPATIBILITY Method* </summary>
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
         return propertyInformation;
      }
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
          new ContainerPropertyInformation("OcuClockReferencePointFrequency", EnumPropertyType.PRE_COMPILE, new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency"})};
      
      void IModuleContainer.SetName(string name) {
         base.SetName(name);
      }
      
      string IModuleContainer.DefinitionReference {
         get {
            return base.DefinitionReference;
         }
      }
      
      string IModuleContainer.Description {
         get 
         {
            return base.Description;
         }
         set {
            base.Description = value;
         }
      }
      
      bool IModuleContainer.CheckSetName(string name) {
         return base.CheckSetName(name);
      }
   }
}
