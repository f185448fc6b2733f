namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.ComponentModel;
   using torneTec.CmnEcuConfigBaseServices;
   using torneTec.Common.ViVaModuleClasses;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;


   /// <summary>
   /// This parameter specifies if and how the schedule table is started on startup of the Operating System.
   /// The options to start a schedule table correspond to the API calls to start schedule
   /// tables during runtime.
   /// </summary>
   [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [Category("OsScheduleTableAutostart")]
   [Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
   [UUID("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
   [ShortName("OsScheduleTableAutostart")]
   [LowerMultiplicity("0")]
   [UpperMultiplicity("1")]
   [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
   [Browsable(false)]
   [ContainerType(EnumContainerType.eCONTPARAMCONFCONTAINERDEF)]
   public class OsScheduleTableAutostart : ContainerBase, IOsScheduleTableAutostart
   {
      #region private field declarations
      private Parameter<long> _OsScheduleTableAbsValue;
      private Parameter<EnumOsScheduleTableAutostartType> _OsScheduleTableAutostartType;
      private Parameter<long> _OsScheduleTableRelOffset;
      private Parameters<string> _OsScheduleTableAppModeRef;
      #endregion

      #region constructor methods
      public OsScheduleTableAutostart()
      {
         _init();
      }

      public OsScheduleTableAutostart(IContainerHome parent, string name) : base(parent, name)
      {
         _init();
      }
      #endregion

      #region properties

      /// <summary>
      /// Absolute autostart tick value when the schedule table starts.
      /// Only used if the OsScheduleTableAutostartType is ABSOLUTE.
      /// </summary>
      [Category("OsScheduleTableAutostart")]
      [Description("Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleTableAutostartType is ABSOLUTE.")]
      [DefaultValue("0")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue")]
      [MinValue("-9223372036854775808")]
      [MaxValue("9223372036854775807")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.eINTEGERPARAMDEF)]
      [PropertyType(EnumPropertyType.eVALUE)]
      public long OsScheduleTableAbsValue
      {
         get { return _OsScheduleTableAbsValue.GetValue(); }
         set { _OsScheduleTableAbsValue.SetValue(value); }
      }

      /// <summary>
      /// This specifies the type of the autostart for the schedule table.
      /// </summary>
      [Category("OsScheduleTableAutostart")]
      [Description("This specifies the type of the autostart for the schedule table.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.eENUMERATIONPARAMDEF)]
      [PropertyType(EnumPropertyType.eVALUE)]
      public EnumOsScheduleTableAutostartType OsScheduleTableAutostartType
      {
         get { return _OsScheduleTableAutostartType.GetValue(); }
         set { _OsScheduleTableAutostartType.SetValue(value); }
      }

      /// <summary>
      /// Relative offset in ticks when the schedule table starts.
      /// Only used if the OsScheduleTableAutostartType is RELATIVE.
      /// </summary>
      [Category("OsScheduleTableAutostart")]
      [Description("Relative offset in ticks when the schedule table starts. Only used if the OsScheduleTableAutostartType is RELATIVE.")]
      [DefaultValue("0")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset")]
      [MinValue("-9223372036854775808")]
      [MaxValue("9223372036854775807")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.eINTEGERPARAMDEF)]
      [PropertyType(EnumPropertyType.eVALUE)]
      public long OsScheduleTableRelOffset
      {
         get { return _OsScheduleTableRelOffset.GetValue(); }
         set { _OsScheduleTableRelOffset.SetValue(value); }
      }

      /// <summary>
      /// Reference in which application modes the schedule table should be started during startup
      /// </summary>
      [Category("OsScheduleTableAutostart")]
      [Description("Reference in which application modes the schedule table should be started during startup")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("")]
      [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef")]
      [TypeConverter(typeof(ExpandableObjectConverter))]
      [DisplayName("OsScheduleTableAppModeRef [1...inf]")]
      [ParameterType(EnumParameterType.eREFERENCEPARAMDEF)]
      [PropertyType(EnumPropertyType.eREFERENCE)]
      [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode","ECUC-PARAM-CONF-CONTAINER-DEF")]
      public IParameters<string> OsScheduleTableAppModeRef
      {
         get { return _OsScheduleTableAppModeRef; }
      }
      #endregion

      private void _init()
      {
         _OsScheduleTableAbsValue = new Parameter<long>(this, "OsScheduleTableAbsValue");
         _OsScheduleTableAbsValue.SetValue(0L);
         _OsScheduleTableAutostartType = new Parameter<EnumOsScheduleTableAutostartType>(this, "OsScheduleTableAutostartType");
         _OsScheduleTableRelOffset = new Parameter<long>(this, "OsScheduleTableRelOffset");
         _OsScheduleTableRelOffset.SetValue(0L);
         
            _OsScheduleTableAppModeRef = new Parameters<string>(parent: this, name: "OsScheduleTableAppModeRef", optional: false);
      
      }

      #region static
      private static ContainerPropertyInformation[] propertyInformation =
      {
         new ContainerPropertyInformation("OsScheduleTableAbsValue", EnumPropertyType.eVALUE, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue" }),
         new ContainerPropertyInformation("OsScheduleTableAutostartType", EnumPropertyType.eVALUE, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType" }),
         new ContainerPropertyInformation("OsScheduleTableRelOffset", EnumPropertyType.eVALUE, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset" }),
         new ContainerPropertyInformation("OsScheduleTableAppModeRef", EnumPropertyType.eREFERENCE, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef" })
      };
      #endregion

      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }
   }   
}
