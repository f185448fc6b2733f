namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.ComponentModel;
   using torneTec.CmnEcuConfigBaseServices;
   using torneTec.Common.ViVaModuleClasses;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;


   /// <summary>
   /// The point on a Schedule Table at which the OS activates tasks and/or sets events
   /// </summary>
   [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [Category("OsScheduleTableExpiryPoint")]
   [Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
   [UUID("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
   [ShortName("OsScheduleTableExpiryPoint")]
   [LowerMultiplicity("1")]
   [UpperMultiplicity("")]
   [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
   [Browsable(false)]
   [ContainerType(EnumContainerType.eCONTPARAMCONFCONTAINERDEF)]
   public class OsScheduleTableExpiryPoint : ContainerBase, IOsScheduleTableExpiryPoint
   {
      #region private field declarations
      private Parameter<long> _OsScheduleTblExpPointOffset;
      private Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting> _OsScheduleTableEventSetting;
      private Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation> _OsScheduleTableTaskActivation;
      private Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint> _OsScheduleTblAdjustableExpPoint;
      #endregion

      #region constructor methods
      public OsScheduleTableExpiryPoint()
      {
         _init();
      }

      public OsScheduleTableExpiryPoint(IContainerHome parent, string name) : base(parent, name)
      {
         _init();
      }
      #endregion

      #region properties

      /// <summary>
      /// The offset from zero (in ticks) at which the expiry point is to be processed.
      /// </summary>
      [Category("OsScheduleTableExpiryPoint")]
      [Description("The offset from zero (in ticks) at which the expiry point is to be processed.")]
      [DefaultValue("0")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset")]
      [MinValue("-9223372036854775808")]
      [MaxValue("9223372036854775807")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.eINTEGERPARAMDEF)]
      [PropertyType(EnumPropertyType.eVALUE)]
      public long OsScheduleTblExpPointOffset
      {
         get { return _OsScheduleTblExpPointOffset.GetValue(); }
         set { _OsScheduleTblExpPointOffset.SetValue(value); }
      }

      /// <summary>
      /// Event that is triggered by that schedule table.
      /// </summary>
      [Category("OsScheduleTableEventSetting")]
      [Description("Event that is triggered by that schedule table.")]
      [UUID("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
      [ShortName("OsScheduleTableEventSetting")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("")]
      [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
      [PropertyType(EnumPropertyType.eCONTAINER)]
      [Browsable(false)]
      public IContainers<IOsScheduleTableEventSetting> OsScheduleTableEventSetting
      {
         get { return _OsScheduleTableEventSetting; }
      }

      /// <summary>
      /// Task that is triggered by that schedule table.
      /// </summary>
      [Category("OsScheduleTableTaskActivation")]
      [Description("Task that is triggered by that schedule table.")]
      [UUID("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
      [ShortName("OsScheduleTableTaskActivation")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("")]
      [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
      [PropertyType(EnumPropertyType.eCONTAINER)]
      [Browsable(false)]
      public IContainers<IOsScheduleTableTaskActivation> OsScheduleTableTaskActivation
      {
         get { return _OsScheduleTableTaskActivation; }
      }

      /// <summary>
      /// Adjustable expiry point
      /// </summary>
      [Category("OsScheduleTblAdjustableExpPoint")]
      [Description("Adjustable expiry point")]
      [UUID("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
      [ShortName("OsScheduleTblAdjustableExpPoint")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
      [PropertyType(EnumPropertyType.eCONTAINER)]
      [Browsable(false)]
      public IContainers<IOsScheduleTblAdjustableExpPoint> OsScheduleTblAdjustableExpPoint
      {
         get { return _OsScheduleTblAdjustableExpPoint; }
      }
      #endregion

      private void _init()
      {
         _OsScheduleTblExpPointOffset = new Parameter<long>(this, "OsScheduleTblExpPointOffset");
         _OsScheduleTblExpPointOffset.SetValue(0L);
         _OsScheduleTableEventSetting = new Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting>(this, optional: false);
         _OsScheduleTableTaskActivation = new Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation>(this, optional: false);
         _OsScheduleTblAdjustableExpPoint = new Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint>(this, optional: false);
      }

      #region static
      private static ContainerPropertyInformation[] propertyInformation =
      {
         new ContainerPropertyInformation("OsScheduleTblExpPointOffset", EnumPropertyType.eVALUE, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset" }),
         new ContainerPropertyInformation("OsScheduleTableEventSetting", EnumPropertyType.eCONTAINER, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting" }),
         new ContainerPropertyInformation("OsScheduleTableTaskActivation", EnumPropertyType.eCONTAINER, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation" }),
         new ContainerPropertyInformation("OsScheduleTblAdjustableExpPoint", EnumPropertyType.eCONTAINER, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint" })
      };
      #endregion

      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }
   }   
}
