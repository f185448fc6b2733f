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
   [Category("OsScheduleTableSync")]
   [Description("This parameter specifies the synchronization parameters of the schedule table.")]
   [UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
   [ShortNameAttribute("OsScheduleTableSync")]
   [LowerMultiplicityAttribute("0")]
   [UpperMultiplicityAttribute("1")]
   [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
   [Browsable(false)]
   [ContainerTypeAttribute(EnumContainerType.Container)]
   
   public class OsScheduleTableSync : ContainerBase, IOsScheduleTableSync
		{
      private torneTec.CmnEcuConfigBaseServices.Parameter<long?> _OsScheduleTblExplicitPrecision;
      private torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsScheduleTblSyncStrategy> _OsScheduleTblSyncStrategy;
      public OsScheduleTableSync()
      {
         _init();
      }
      
      public OsScheduleTableSync(IContainerHome parent, string name) : base(parent, name)
      {
         _init();
      }
      
      /// <summary>Gets or sets the <see cref="OsScheduleTblExplicitPrecision"/> parameter.</summary>
      /// <remarks>This configuration is only valid if the explicit synchronisation is used.</remarks>
      [Category("OsScheduleTableSync")]
      [Description("This configuration is only valid if the explicit synchronisation is used.")]
      [DefaultValue("0")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("0")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision")]
      [MinValueAttribute("-9223372036854775808")]
      [MaxValueAttribute("9223372036854775807")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.Integer)]
      [PropertyTypeAttribute(EnumPropertyType.Standard)]
      public long? OsScheduleTblExplicitPrecision
      {
         get { return _OsScheduleTblExplicitPrecision.GetValue(); }
         set { _OsScheduleTblExplicitPrecision.SetValue(value); }
      }
      
      /// <summary>Gets or sets the <see cref="OsScheduleTblSyncStrategy"/> parameter.</summary>
      /// <remarks>AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit.</remarks>
      [Category("OsScheduleTableSync")]
      [Description("AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit.")]
      [DefaultValue("NONE")]
      [OriginAttribute("AUTOSAR ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.Enumeration)]
      [PropertyTypeAttribute(EnumPropertyType.Standard)]
      public EnumOsScheduleTblSyncStrategy OsScheduleTblSyncStrategy
      {
         get { return _OsScheduleTblSyncStrategy.GetValue(); }
         set { _OsScheduleTblSyncStrategy.SetValue(value); }
      }
   
      private void _init()
      {
         _OsScheduleTblExplicitPrecision = new torneTec.CmnEcuConfigBaseServices.Parameter<long?>(this, "OsScheduleTblExplicitPrecision");
         _OsScheduleTblSyncStrategy = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsScheduleTblSyncStrategy>(this, "OsScheduleTblSyncStrategy");
         _OsScheduleTblSyncStrategy.SetValue(EnumOsScheduleTblSyncStrategy.NONE);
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
      private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("OsScheduleTblExplicitPrecision", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision" }), new ContainerPropertyInformation("OsScheduleTblSyncStrategy", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy" }) };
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
