namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
   using System;
   using System.ComponentModel;
   using torneTec.CmnEcuConfigBaseServices;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;


   /// <summary>
   /// OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.
   ///
   ///                         No standard attributes are defined for AppMode.
   ///
   ///                         In a CPU, at least one AppMode object has to be defined.
   ///
   ///                         [source: OSEK OIL Spec. 2.5]
   ///
   ///                         An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.
   /// </summary>
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
   [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
   [torneTec.CmnEcuConfigBaseServices.ShortName("OsAppMode")]
   [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Element)]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAppMode")]
   [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [Category("OsAppMode")]
   [Browsable(false)]
   [Description(@"OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.

                        No standard attributes are defined for AppMode.

                        In a CPU, at least one AppMode object has to be defined.

                        [source: OSEK OIL Spec. 2.5]

                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
   public class OsAppMode : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsAppMode
   {
      /// <summary>
      /// Initializes an instance of the <see cref="OsAppMode"/> class.
      /// </summary>
      public OsAppMode()
      {
         this._init();
      }

      /// <summary>
      /// Initializes an instance of the <see cref="OsAppMode"/> class.
      /// </summary>
      /// <param name="parent">Parent of the object.</param>
      /// <param name="name">Name of the object.</param>
      public OsAppMode(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
         : base(parent, name)
      {
         this._init();
      }

      /// <summary>
      /// Optional References to autostarted OSAlarms.
      /// </summary>
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
      [torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAppMode/OsAlarmRef")]
      [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ContainerRef)]
      [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.UserDefined)]
      [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
      [System.ComponentModel.Category("OsAppMode")]
      [System.ComponentModel.DefaultValue("")]
      [System.ComponentModel.DisplayName("OsAlarmRef [0...inf]")]
      [System.ComponentModel.Description(@"Optional References to autostarted OSAlarms.")]
      public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAlarmRef
      {
         get
         {
            return this._OsAlarmRef;
         }
      }

      /// <summary>
      /// Optional References to autostarted OS Schedule Tables.
      /// </summary>
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
      [torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef")]
      [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ContainerRef)]
      [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.UserDefined)]
      [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
      [System.ComponentModel.Category("OsAppMode")]
      [System.ComponentModel.DefaultValue("")]
      [System.ComponentModel.DisplayName("OsScheduleTableRef [0...inf]")]
      [System.ComponentModel.Description(@"Optional References to autostarted OS Schedule Tables.")]
      public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsScheduleTableRef
      {
         get
         {
            return this._OsScheduleTableRef;
         }
      }

      /// <summary>
      /// Optional References to autosarted Os Tasks.
      /// </summary>
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
      [torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      [torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Os/OsAppMode/OsTaskRef")]
      [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ContainerRef)]
      [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.UserDefined)]
      [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
      [System.ComponentModel.Category("OsAppMode")]
      [System.ComponentModel.DefaultValue("")]
      [System.ComponentModel.DisplayName("OsTaskRef [0...inf]")]
      [System.ComponentModel.Description(@"Optional References to autosarted Os Tasks.")]
      public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsTaskRef
      {
         get
         {
            return this._OsTaskRef;
         }
      }

      /// <summary>
      /// Initializes this instance.
      /// </summary>
      private void _init()
      {
         this._OsAlarmRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAlarmRef", false);
         this._OsScheduleTableRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsScheduleTableRef", false);
         this._OsTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsTaskRef", false);
      }

      /// <summary>
      /// Gets the property information associated with this container.
      /// </summary>
      /// <returns>List of property information objects.</returns>
      public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
      {
         return OsAppMode.propertyInformation;
      }

      void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
      {
         base.SetName(name);
      }

      bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
      {
         return base.CheckSetName(name);
      }

      string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
      {
         get
         {
            return base.DefinitionReference;
         }
      }

      string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
      {
         get
         {
            return base.Description;
         }

         set
         {
            base.Description = value;
         }
      }

      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.UserDefined, new string[] {
                        "/torneTec_Sim/Os/OsAppMode/OsAlarmRef"}),
                new ContainerPropertyInformation("OsScheduleTableRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.UserDefined, new string[] {
                        "/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef"}),
                new ContainerPropertyInformation("OsTaskRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.UserDefined, new string[] {
                        "/torneTec_Sim/Os/OsAppMode/OsTaskRef"})};

      private torneTec.CmnEcuConfigBaseServices.Parameters<System.String> _OsAlarmRef ;

      private torneTec.CmnEcuConfigBaseServices.Parameters<System.String> _OsScheduleTableRef ;

      private torneTec.CmnEcuConfigBaseServices.Parameters<System.String> _OsTaskRef ;
   }
}
