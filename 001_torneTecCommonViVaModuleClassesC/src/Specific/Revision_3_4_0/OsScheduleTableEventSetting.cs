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
   [Category("OsScheduleTableEventSetting")]
   [Description("Event that is triggered by that schedule table.")]
   [UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
   [ShortNameAttribute("OsScheduleTableEventSetting")]
   [LowerMultiplicityAttribute("0")]
   [UpperMultiplicityAttribute("")]
   [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
   [Browsable(false)]
   [ContainerTypeAttribute(EnumContainerType.Container)]
   
   public class OsScheduleTableEventSetting : ContainerBase, IOsScheduleTableEventSetting
		{
      private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsScheduleTableSetEventRef;
      private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsScheduleTableSetEventTaskRef;
      public OsScheduleTableEventSetting()
      {
         _init();
      }
      
      public OsScheduleTableEventSetting(IContainerHome parent, string name) : base(parent, name)
      {
         _init();
      }
      
      /// <summary>Gets or sets the <see cref="OsScheduleTableSetEventRef"/> parameter.</summary>
      /// <remarks>Reference to event that will be set by action</remarks>
      [Category("OsScheduleTableEventSetting")]
      [Description("Reference to event that will be set by action")]
      [DefaultValue("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef")]
      [ParameterTypeAttribute(EnumParameterType.Reference)]
      [PropertyTypeAttribute(EnumPropertyType.Unique)]
      [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string OsScheduleTableSetEventRef
      {
         get { return _OsScheduleTableSetEventRef.GetValue(); }
         set { _OsScheduleTableSetEventRef.SetValue(value); }
      }
      
      /// <summary>Gets or sets the <see cref="OsScheduleTableSetEventTaskRef"/> parameter.</summary>
      [Category("OsScheduleTableEventSetting")]
      [Description("")]
      [DefaultValue("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef")]
      [ParameterTypeAttribute(EnumParameterType.Reference)]
      [PropertyTypeAttribute(EnumPropertyType.Unique)]
      [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string OsScheduleTableSetEventTaskRef
      {
         get { return _OsScheduleTableSetEventTaskRef.GetValue(); }
         set { _OsScheduleTableSetEventTaskRef.SetValue(value); }
      }
   
      private void _init()
      {
         _OsScheduleTableSetEventRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsScheduleTableSetEventRef");
         _OsScheduleTableSetEventTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsScheduleTableSetEventTaskRef");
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
      private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("OsScheduleTableSetEventRef", EnumPropertyType.Unique, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef" }), new ContainerPropertyInformation("OsScheduleTableSetEventTaskRef", EnumPropertyType.Unique, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef" }) };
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
