using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    #region "OsScheduleTableAutostart"
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("OsScheduleTableAutostart"), Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
    [UUIDAttribute("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431"), ShortName("OsScheduleTableAutostart")]
    [LowerMultiplicity("0"), UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType((int)EnumContainerType.Definition)]
    public class OsScheduleTableAutostart : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, IOsScheduleTableAutostart
    {
        #region "Constructors"


        /// <summary>
        /// Constructs the 
        /// "OsScheduleTableAutostart"
        /// container.
        /// </summary>
        public OsScheduleTableAutostart()
        {
            _init();
        }

        /// <summary>
        /// Constructs the 
        /// "OsScheduleTableAutostart"
        /// container.
        /// </summary>
        ///<param name="parent">Container, where this container is contained</param>
        ///<param name="name">Short name</param>
        public OsScheduleTableAutostart(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region "<Parameter>"
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _OsScheduleTableAbsValue;

        /// <summary>
        /// Collection of parameters:
        /// Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleTableAutostartType is ABSOLUTE.
        /// ,
        /// The parameter definition is located in:
        /// <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> = "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue"
        /// .
        /// </summary>
        /// <value>Is of type "global::System.Int64".</value>
        /// <remarks>
        /// The parameter <see cref="OsScheduleTableAbsValue">value</see> is multiple instantiated
        ///        (1...1).
        /// <para>
        /// </para>
        /// </remarks>
        [Category("OsScheduleTableAutostart"), Description("Absolute autostart tick value when the schedule table starts. Only used if the OsScheduleTableAutostartType is ABSOLUTE.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Int64)]
        [PropertyType(EnumPropertyType.Value)]
        public Int64 OsScheduleTableAbsValue
		{
			get
			{
				return _OsScheduleTableAbsValue.GetValue();
			}
			set
			{
				_OsScheduleTableAbsValue.SetValue(value);
			}
		}
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsScheduleTableAutostartType> _OsScheduleTableAutostartType;

        /// <summary>
        /// Collection of parameters:
        /// This specifies the type of the autostart for the schedule table.
        /// ,
        /// The parameter definition is located in:
        /// <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> = "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType"
        /// .
        /// </summary>
        /// <value>Is of type "global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOsScheduleTableAutostartType".</value>
        /// <remarks>
        /// The parameter <see cref="OsScheduleTableAutostartType">value</see> is multiple instantiated
        ///        (1...1).
        /// <para>
        /// </para>
        /// </remarks>
        [Category("OsScheduleTableAutostart"), Description("This specifies the type of the autostart for the schedule table.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enum)]
        [PropertyType(EnumPropertyType.Value)]
        public EnumOsScheduleTableAutostartType OsScheduleTableAutostartType
		{
			get
			{
				return _OsScheduleTableAutostartType.GetValue();
			}
			set
			{
				_OsScheduleTableAutostartType.SetValue(value);
			}
		}
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _OsScheduleTableRelOffset;

        /// <summary>
        /// Collection of parameters:
        /// Relative offset in ticks when the schedule table starts. Only used if the OsScheduleTableAutostartType is RELATIVE.
        /// ,
        /// The parameter definition is located in:
        /// <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> = "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset"
        /// .
        /// </summary>
        /// <value>Is of type "global::System.Int64".</value>
        /// <remarks>
        /// The parameter <see cref="OsScheduleTableRelOffset">value</see> is multiple instantiated
        ///        (1...1).
        /// <para>
        /// </para>
        /// </remarks>
        [Category("OsScheduleTableAutostart"), Description("Relative offset in ticks when the schedule table starts. Only used if the OsScheduleTableAutostartType is RELATIVE.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Int64)]
        [PropertyType(EnumPropertyType.Value)]
        public Int64 OsScheduleTableRelOffset
		{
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

        #region "<Parameters>"
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsScheduleTableAppModeRef;

        /// <summary>
        /// Collection of PARAMETERS:
        /// Reference in which application modes the schedule table should be started during startup
        /// ,
        /// The parameter definition is located in:
        /// <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> = "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef"
        /// .
        /// </summary>
        /// <value>Is of type "global::System.String".</value>
        /// <remarks>
        /// The parameter <see cref="OsScheduleTableAppModeRef">value</see> is multiple instantiated:
        ///        (1...*).
        /// <para>
        /// Its definition is located in: <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> =
        /// "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef".
        /// </para>
        /// </remarks>
        [Category("OsScheduleTableAutostart"), Description("Reference in which application modes the schedule table should be started during startup")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("*")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsScheduleTableAppModeRef [1...inf]")]
        [ParameterType(EnumParameterType.ReferenceFullyQualified)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsScheduleTableAppModeRef
        {
            get
            {
                return _OsScheduleTableAppModeRef;
            }
        }
        #endregion

        #region "private class members (instances of containers)"

        /// <summary>
        /// Initialize all containers and parameters
        /// </summary>
        private void _init()
        {

            // initialize parameter
            _OsScheduleTableAbsValue = new global::torneTec.CmnEcuConfigBaseServices.Parameter<Int64>(this, "OsScheduleTableAbsValue");
            _OsScheduleTableAbsValue.SetValue(0);

            // initialize parameter
            _OsScheduleTableAutostartType = new global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumOsScheduleTableAutostartType>(this, "OsScheduleTableAutostartType");

            // initialize parameter
            _OsScheduleTableRelOffset = new global::torneTec.CmnEcuConfigBaseServices.Parameter<Int64>(this, "OsScheduleTableRelOffset");
            _OsScheduleTableRelOffset.SetValue(0);

          	
            // initialize parameters
        _OsScheduleTableAppModeRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsScheduleTableAppModeRef", false);
					}

        #endregion

        #region "Property Information"

        /// <summary>
        /// Information of the properties contained in this instance.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
        {
   			new ContainerPropertyInformation("OsScheduleTableAbsValue", EnumPropertyType.Value, new string[]{ "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAbsValue" }),
			new ContainerPropertyInformation("OsScheduleTableAutostartType", EnumPropertyType.Value, new string[]{ "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAutostartType" }),
			new ContainerPropertyInformation("OsScheduleTableRelOffset", EnumPropertyType.Value, new string[]{ "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableRelOffset" }),
      
			new ContainerPropertyInformation("OsScheduleTableAppModeRef", EnumPropertyType.Reference, new string[]{ "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart/OsScheduleTableAppModeRef" })
		};

        /// <summary>
        /// Returns all property information contained in this
        /// instance
        /// </summary>
        /// <returns>Information about all contained properties</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        #region "IModuleContainer Members"
        /// <summary>
		/// Sets the name of this container.
		/// </summary>
        /// <param name="name">Name of the container.</param>
        /// <exception cref="torneTec.CmnEcuConfigBaseServices.ContainerException">
        /// Is thrown, if the name doesn't fulfill AUTOSAR requirements for
        /// container names.
        /// </exception>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		/// <summary>
		/// Checks if the supplied name is valid and that it can bet set without unwanted side-effects.
		/// </summary>
		/// <param name="name">New short name of container.</param>
		/// <returns>False, name is invalid or cannot be set.</returns>
        bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
        /// Returns the definition reference for this module part instance or container.
        /// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
                return base.DefinitionReference;
			}
		}
		
		/// <summary>
		/// Returns the yellow doctip description of this container instance.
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
    }
    #endregion
}
