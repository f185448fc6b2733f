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
   [Category("OsScheduleTblAdjustableExpPoint")]
   [Description("Adjustable expiry point")]
   [UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
   [ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
   [LowerMultiplicityAttribute("0")]
   [UpperMultiplicityAttribute("1")]
   [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
   [Browsable(false)]
   [ContainerTypeAttribute(EnumContainerType.Container)]
   
   public class OsScheduleTblAdjustableExpPoint : ContainerBase, IOsScheduleTblAdjustableExpPoint
		{
      private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsScheduleTableMaxAdvance;
      private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsScheduleTableMaxRetard;
      public OsScheduleTblAdjustableExpPoint()
      {
         _init();
      }
      
      public OsScheduleTblAdjustableExpPoint(IContainerHome parent, string name) : base(parent, name)
      {
         _init();
      }
      
      /// <summary>Gets or sets the <see cref="OsScheduleTableMaxAdvance"/> parameter.</summary>
      /// <remarks>The maximum positive adjustment that can be made to the expiry point offset (in ticks).</remarks>
      [Category("OsScheduleTblAdjustableExpPoint")]
      [Description("The maximum positive adjustment that can be made to the expiry point offset (in ticks).")]
      [DefaultValue("0")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance")]
      [MinValueAttribute("-9223372036854775808")]
      [MaxValueAttribute("9223372036854775807")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.Integer)]
      [PropertyTypeAttribute(EnumPropertyType.Standard)]
      public long OsScheduleTableMaxAdvance
      {
         get { return _OsScheduleTableMaxAdvance.GetValue(); }
         set { _OsScheduleTableMaxAdvance.SetValue(value); }
      }
      
      /// <summary>Gets or sets the <see cref="OsScheduleTableMaxRetard"/> parameter.</summary>
      /// <remarks>The maximum negative adjustment that can be made to the expiry point offset (in ticks).</remarks>
      [Category("OsScheduleTblAdjustableExpPoint")]
      [Description("The maximum negative adjustment that can be made to the expiry point offset (in ticks).")]
      [DefaultValue("0")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard")]
      [MinValueAttribute("-9223372036854775808")]
      [MaxValueAttribute("9223372036854775807")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.Integer)]
      [PropertyTypeAttribute(EnumPropertyType.Standard)]
      public long OsScheduleTableMaxRetard
      {
         get { return _OsScheduleTableMaxRetard.GetValue(); }
         set { _OsScheduleTableMaxRetard.SetValue(value); }
      }
   
      private void _init()
      {
         _OsScheduleTableMaxAdvance = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsScheduleTableMaxAdvance");
         _OsScheduleTableMaxAdvance.SetValue((long) 0);
         _OsScheduleTableMaxRetard = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsScheduleTableMaxRetard");
         _OsScheduleTableMaxRetard.SetValue((long) 0);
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
      private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("OsScheduleTableMaxAdvance", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance" }), new ContainerPropertyInformation("OsScheduleTableMaxRetard", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard" }) };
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
