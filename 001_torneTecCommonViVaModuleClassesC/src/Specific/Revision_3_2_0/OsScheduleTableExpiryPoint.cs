using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    #region "OsScheduleTableExpiryPoint"
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("OsScheduleTableExpiryPoint"), Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
    [UUIDAttribute("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393"), ShortName("OsScheduleTableExpiryPoint")]
    [LowerMultiplicity("1"), UpperMultiplicity("*")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType((int)EnumContainerType.Definition)]
    public class OsScheduleTableExpiryPoint : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, IOsScheduleTableExpiryPoint
    {
        #region "Constructors"


        /// <summary>
        /// Constructs the 
        /// "OsScheduleTableExpiryPoint"
        /// container.
        /// </summary>
        public OsScheduleTableExpiryPoint()
        {
            _init();
        }

        /// <summary>
        /// Constructs the 
        /// "OsScheduleTableExpiryPoint"
        /// container.
        /// </summary>
        ///<param name="parent">Container, where this container is contained</param>
        ///<param name="name">Short name</param>
        public OsScheduleTableExpiryPoint(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region "<Parameter>"
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _OsScheduleTblExpPointOffset;

        /// <summary>
        /// Collection of parameters:
        /// The offset from zero (in ticks) at which the expiry point is to be processed.
        /// ,
        /// The parameter definition is located in:
        /// <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> = "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset"
        /// .
        /// </summary>
        /// <value>Is of type "global::System.Int64".</value>
        /// <remarks>
        /// The parameter <see cref="OsScheduleTblExpPointOffset">value</see> is multiple instantiated
        ///        (1...1).
        /// <para>
        /// </para>
        /// </remarks>
        [Category("OsScheduleTableExpiryPoint"), Description("The offset from zero (in ticks) at which the expiry point is to be processed.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Int64)]
        [PropertyType(EnumPropertyType.Value)]
        public Int64 OsScheduleTblExpPointOffset
		{
			get
			{
				return _OsScheduleTblExpPointOffset.GetValue();
			}
			set
			{
				_OsScheduleTblExpPointOffset.SetValue(value);
			}
		}
        #endregion

        #region "<Containers>"
        private global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting> _OsScheduleTableEventSetting;

        /// <summary>
        /// Collection of CONTAINERS:
        /// Event that is triggered by that schedule table.
        /// ,
        /// The container definition is located in:
        /// <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> = "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting"
        /// .
        /// </summary>
        /// <value>Is of type "global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsScheduleTableEventSetting".</value>
        /// <remarks>
        /// The container <see cref="OsScheduleTableEventSetting">value</see> is multiple instantiated
        ///        (0...*).
        /// <para>
        /// Its definition is located in: <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> =
        /// "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting".
        /// </para>
        /// </remarks>
        [Category("OsScheduleTableEventSetting"), Description("Event that is triggered by that schedule table.")]
        [UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc"), ShortName("OsScheduleTableEventSetting")]
        [LowerMultiplicity("0"), UpperMultiplicity("*")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
        [PropertyType(EnumPropertyType.ContainerDefinition)]
        [System.ComponentModel.Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<IOsScheduleTableEventSetting> OsScheduleTableEventSetting
        {
            get
            {
                return _OsScheduleTableEventSetting;
            }
        }
        private global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation> _OsScheduleTableTaskActivation;

        /// <summary>
        /// Collection of CONTAINERS:
        /// Task that is triggered by that schedule table.
        /// ,
        /// The container definition is located in:
        /// <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> = "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation"
        /// .
        /// </summary>
        /// <value>Is of type "global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsScheduleTableTaskActivation".</value>
        /// <remarks>
        /// The container <see cref="OsScheduleTableTaskActivation">value</see> is multiple instantiated
        ///        (0...*).
        /// <para>
        /// Its definition is located in: <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> =
        /// "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation".
        /// </para>
        /// </remarks>
        [Category("OsScheduleTableTaskActivation"), Description("Task that is triggered by that schedule table.")]
        [UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21"), ShortName("OsScheduleTableTaskActivation")]
        [LowerMultiplicity("0"), UpperMultiplicity("*")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
        [PropertyType(EnumPropertyType.ContainerDefinition)]
        [System.ComponentModel.Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<IOsScheduleTableTaskActivation> OsScheduleTableTaskActivation
        {
            get
            {
                return _OsScheduleTableTaskActivation;
            }
        }
        private global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint> _OsScheduleTblAdjustableExpPoint;

        /// <summary>
        /// Collection of CONTAINERS:
        /// Adjustable expiry point
        /// ,
        /// The container definition is located in:
        /// <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> = "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint"
        /// .
        /// </summary>
        /// <value>Is of type "global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOsScheduleTblAdjustableExpPoint".</value>
        /// <remarks>
        /// The container <see cref="OsScheduleTblAdjustableExpPoint">value</see> is multiple instantiated
        ///        (0...1).
        /// <para>
        /// Its definition is located in: <see cref="global::torneTec.CmnEcuConfigBaseServices.IModuleDefs.TypeDefinition"/> =
        /// "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint".
        /// </para>
        /// </remarks>
        [Category("OsScheduleTblAdjustableExpPoint"), Description("Adjustable expiry point")]
        [UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499"), ShortName("OsScheduleTblAdjustableExpPoint")]
        [LowerMultiplicity("0"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
        [PropertyType(EnumPropertyType.ContainerDefinition)]
        [System.ComponentModel.Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<IOsScheduleTblAdjustableExpPoint> OsScheduleTblAdjustableExpPoint
        {
            get
            {
                return _OsScheduleTblAdjustableExpPoint;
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
            _OsScheduleTblExpPointOffset = new global::torneTec.CmnEcuConfigBaseServices.Parameter<Int64>(this, "OsScheduleTblExpPointOffset");
            _OsScheduleTblExpPointOffset.SetValue(0);

          	
            _OsScheduleTableEventSetting = new global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting>(this, false);
			  	
            _OsScheduleTableTaskActivation = new global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation>(this, false);
			  	
            _OsScheduleTblAdjustableExpPoint = new global::torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint>(this, false);
					}

        #endregion

        #region "Property Information"

        /// <summary>
        /// Information of the properties contained in this instance.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
        {
   			new ContainerPropertyInformation("OsScheduleTblExpPointOffset", EnumPropertyType.Value, new string[]{ "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset" }),
      
			new ContainerPropertyInformation("OsScheduleTableEventSetting", EnumPropertyType.ContainerDefinition, new string[]{ "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting" }),
			new ContainerPropertyInformation("OsScheduleTableTaskActivation", EnumPropertyType.ContainerDefinition, new string[]{ "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation" }),
			new ContainerPropertyInformation("OsScheduleTblAdjustableExpPoint", EnumPropertyType.ContainerDefinition, new string[]{ "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint" })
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
