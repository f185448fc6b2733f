using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.Diagnostics.CodeAnalysis;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
   [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [Category("OsScheduleTableTaskActivation")]
   [Description("Task that is triggered by that schedule table.")]
   [UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
   [ShortNameAttribute("OsScheduleTableTaskActivation")]
   [LowerMultiplicityAttribute("0")]
   [UpperMultiplicityAttribute("")]
   [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
   [Browsable(false)]
   [ContainerTypeAttribute(EnumContainerType.Container)]
   
   public class OsScheduleTableTaskActivation : ContainerBase, IOsScheduleTableTaskActivation
		{
      private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsScheduleTableActivateTaskRef;
      public OsScheduleTableTaskActivation()
      {
         _init();
      }
      
      public OsScheduleTableTaskActivation(IContainerHome parent, string name) : base(parent, name)
      {
         _init();
      }
      
      /// <summary>Gets or sets the <see cref="OsScheduleTableActivateTaskRef"/> parameter.</summary>
      /// <remarks>Reference to task that will be activated by action</remarks>
      [Category("OsScheduleTableTaskActivation")]
      [Description("Reference to task that will be activated by action")]
      [DefaultValue("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef")]
      [ParameterTypeAttribute(EnumParameterType.Reference)]
      [PropertyTypeAttribute(EnumPropertyType.Unique)]
      [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string OsScheduleTableActivateTaskRef
      {
         get { return _OsScheduleTableActivateTaskRef.GetValue(); }
         set { _OsScheduleTableActivateTaskRef.SetValue(value); }
      }
   
      private void _init()
      {
         _OsScheduleTableActivateTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsScheduleTableActivateTaskRef");
      }
      
      #region IContainer implementation
      /// <summary>
      /// Returns a collection of all property information's.
      /// </summary>
      /// <returns>A collection of all property information's.</returns>
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }
      #endregion IContainer implementation
      private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("OsScheduleTableActivateTaskRef", EnumPropertyType.Unique, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef" }) };
      void IModuleContainer.SetName(string name)
      {
         base.SetName(name);
      }
      
      bool IModuleContainer.CheckSetName(string name)
      {
         return base.CheckSetName(name);
      }
      
      string IModuleContainer.DefinitionReference
      {
         get { return base.DefinitionReference; }
      }
      
      string IModuleContainer.Description
      {
         get { return base.Description; }
         set { base.Description = value; }
      }
   }
}
