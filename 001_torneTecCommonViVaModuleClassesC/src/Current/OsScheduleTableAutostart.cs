/*
 * Holds the optional autostart settings of one OS schedule table as a configuration container. The
 * settings are two signed 64-bit tick values, an autostart type enum and a multi-valued list of
 * string references to application modes. Each constructor first runs the ContainerBase
 * constructor and then calls _init, which creates one Parameter or Parameters object per setting,
 * bound to this instance under the name used in the static property table. The public properties
 * store nothing themselves; every get and set passes through to those objects.
 * GetPropertyInformation reports the four settings and their definition paths from that static
 * table.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    
    /// <summary>
    ///This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.
    /// owner: Os
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"OsScheduleTableAutostart")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Internal)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Browsable(false)]
    [global::System.ComponentModel.Category(@"OsScheduleTableAutostart")]
    [global::System.ComponentModel.Description(@"This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
    public class OsScheduleTableAutostart : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTableAutostart
    {
        
        /// <summary>
        /// Static table shared by every instance, with one entry per setting giving its property
        /// name, its kind and its definition path. Each name matches the string passed to the
        /// matching constructor in _init, and each path matches that property's DefinitionRef
        /// attribute, so renaming or adding a setting means changing all three places. Only the app
        /// mode reference is marked Parameters rather than Parameter, because its backing object
        /// holds a list of strings instead of one value.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
                {
                    new ContainerPropertyInformation("OsScheduleTableAbsValue", EnumPropertyType.Parameter
                    , new string[]{
                    "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue"}),
                    new ContainerPropertyInformation("OsScheduleTableAutostartType", EnumPropertyType.Parameter
                    , new string[]{
                    "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType"}),
                    new ContainerPropertyInformation("OsScheduleTableRelOffset", EnumPropertyType.Parameter
                    , new string[]{
                    "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset"}),
                    new ContainerPropertyInformation("OsScheduleTableAppModeRef", EnumPropertyType.Parameters
                    , new string[]{
                    "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef"})};
		

		
		#region Construction/Destruction
		/// <summary>
        /// Initializes a new instance of the <see cref="OsScheduleTableAutostart"/> class.
        /// </summary>
		public OsScheduleTableAutostart()
            :
                base()
        {
			// _init has to run after the base constructor, because it fills every backing field;
			// without it the fields stay null and the first property access throws
			// NullReferenceException.
			_init();
        }
		
		/// <summary>
        /// Initializes a new instance of the <see cref="OsScheduleTableAutostart"/> class.
        /// </summary>
        /// <param name="parent">Parent of this instance.</param>
		/// <param name="name">Name of this instance.</param>
        public OsScheduleTableAutostart(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            :
                base(parent, name)
        {
			// Runs the same _init after base(parent, name), so instances created with a parent and
			// a name carry the same four settings as those made with the parameterless
			// constructor.
			_init();
        }
        #endregion

        #region implementation of IParameterContainer
		/// <summary>
        /// Returns the property infos for this container.
        /// </summary>
		/// <returns></returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array itself rather than a copy, so every instance reports
            // the same four entries in the same order.
            return propertyInformation;
        }
        #endregion
		
		#region Overwriting ContainerBase

		#region implementation of IModuleContainer
		/// <summary>
		/// The explicit IModuleContainer members add no behaviour of their own. Each one forwards
		/// to the ContainerBase member of the same name, so calls made through the interface and
		/// calls made on the class act the same.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Read-only through the interface; the value always comes from ContainerBase.
		/// </summary>
		string IModuleContainer.DefinitionReference => base.DefinitionReference;

		/// <summary>
		/// Both accessors go straight to ContainerBase.Description, so a description set through
		/// the interface is the one read back through the class.
		/// </summary>
		string IModuleContainer.Description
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

		#endregion
		#endregion

        #region Parameters
        #region OsScheduleTableAbsValue
        /// <summary>
        /// Backing Parameter for the absolute tick value. The public property only delegates to it,
        /// so this object must exist before any get or set.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _OsScheduleTableAbsValue;

        /// <summary>
        /// Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleTableAutostartType is ABSOLUTE.
        /// </summary>
        [global::System.ComponentModel.Category(@"OsScheduleTableAutostart")]
        [global::System.ComponentModel.Description(@"Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleTableAutostartType is ABSOLUTE.")]
        [global::System.ComponentModel.DefaultValue(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.torneTecInteger)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        public System.Int64 OsScheduleTableAbsValue
        {
            // Neither accessor adds a check. Any Int64 is accepted, which matches the Min and Max
            // attributes since they span the full Int64 range. Nothing here compares the value
            // with OsScheduleTableAutostartType, so the value is kept whichever autostart type is
            // chosen.
            get
            {
                return _OsScheduleTableAbsValue.GetValue();
            }
            set
            {
                _OsScheduleTableAbsValue.SetValue(value);
            }
        }
        #endregion
        #region OsScheduleTableAutostartType
        /// <summary>
        /// Holds the chosen autostart type. Unlike the two tick values, _init gives it no explicit
        /// starting value, and its DefaultValue attribute is an empty string rather than an enum
        /// member name.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsScheduleTableAutostartType> _OsScheduleTableAutostartType;

        /// <summary>
        /// This specifies the type of the autostart for the schedule table.
        /// </summary>
        [global::System.ComponentModel.Category(@"OsScheduleTableAutostart")]
        [global::System.ComponentModel.Description(@"This specifies the type of the autostart for the schedule table.")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.torneTecEnum)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::System.ComponentModel.DefaultValue(@"")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsScheduleTableAutostartType OsScheduleTableAutostartType
        {
            get
            {
                // The getter returns whatever the Parameter object holds, including the value it
                // was created with if no caller has assigned one yet.
                return _OsScheduleTableAutostartType.GetValue();
            }
            set
            {
                // The assigned enum value is handed to SetValue unchanged; nothing here clears or
                // adjusts the tick values when the type changes.
                _OsScheduleTableAutostartType.SetValue(value);
            }
        }
        #endregion
        #region OsScheduleTableRelOffset
        /// <summary>
        /// Backing object for the relative offset. It is a separate Parameter from the absolute
        /// value, so both tick values can be stored at the same time.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _OsScheduleTableRelOffset;

        /// <summary>
        /// Relative offset in ticks when the schedule table starts. Only used if the OsScheduleTableAutostartType is RELATIVE.
        /// </summary>
        [global::System.ComponentModel.Category(@"OsScheduleTableAutostart")]
        [global::System.ComponentModel.Description(@"Relative offset in ticks when the schedule table starts. Only used if the OsScheduleTableAutostartType is RELATIVE.")]
        [global::System.ComponentModel.DefaultValue(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.torneTecInteger)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        public System.Int64 OsScheduleTableRelOffset
        {
            // Passes straight through like OsScheduleTableAbsValue: there is no range check beyond
            // Int64 itself and no link to the chosen autostart type.
            get
            {
                return _OsScheduleTableRelOffset.GetValue();
            }
            set
            {
                _OsScheduleTableRelOffset.SetValue(value);
            }
        }
        #endregion
        #region OsScheduleTableAppModeRef
        /// <summary>
        /// List of application mode references, stored as strings. It is created once in _init and
        /// never replaced, so callers change its contents rather than the field.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameters<System.String> _OsScheduleTableAppModeRef;

        /// <summary>
        /// Reference in which application modes the schedule table should be started during startup
        /// </summary>
        [global::System.ComponentModel.Category(@"OsScheduleTableAutostart")]
        [global::System.ComponentModel.Description(@"Reference in which application modes the schedule table should be started during startup")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameters)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Os/OsAppMode", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef")]
        [global::System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayName("OsScheduleTableAppModeRef [1...inf]")]
        [global::System.ComponentModel.DefaultValue(@"")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<System.String> OsScheduleTableAppModeRef
        {
            // The property has a getter only and hands out the same Parameters object every time,
            // so entries are added or removed through the returned IParameters<string>. The lower
            // bound of one entry is stated only by attribute and is not checked in this class.
            get
            {
                return _OsScheduleTableAppModeRef;
            }
        }
        #endregion
        
        #region Initialisation 
        /// <summary>
        /// Intializes all fields and properties.
        /// </summary>
        private void _init()
        {
            // Each setting is created bound to this container, under the same name as in the
            // static table. The empty object initializers set nothing.
            _OsScheduleTableAbsValue = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "OsScheduleTableAbsValue")
            		{
            			            							
                        };
			// Sets the starting value to 0, which is the same as the DefaultValue attribute on the
			// property; change both together so that they stay in step.
			_OsScheduleTableAbsValue.SetValue((System.Int64)0);

            // No SetValue call follows this line, so the type keeps whatever the new Parameter
            // object holds until a caller assigns one.
            _OsScheduleTableAutostartType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsScheduleTableAutostartType>(this, "OsScheduleTableAutostartType")
            		{
            			            							
                        };

            _OsScheduleTableRelOffset = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "OsScheduleTableRelOffset")
            		{
            			            							
                        };
			// Starts the offset at 0, matching the property's DefaultValue attribute, just as for
			// the absolute value.
			_OsScheduleTableRelOffset.SetValue((System.Int64)0);

            // No entries are added here, so the list holds only what the Parameters constructor
            // puts in it until callers add application mode references.
            _OsScheduleTableAppModeRef = new torneTec.CmnEcuConfigBaseServices.Parameters<System.String>(this, "OsScheduleTableAppModeRef", false);
        }
        #endregion
        #endregion
    }
}
