/*
 * Models one expiry point of an OS schedule table as a configuration container. It holds a signed
 * 64-bit tick offset plus three child collections: event settings, task activations and an
 * adjustable expiry point. Each constructor runs the ContainerBase constructor and then _init,
 * which creates the offset Parameter and the three Containers collections, all bound to this
 * instance. The offset property passes reads and writes to its Parameter, while each collection
 * property returns its collection so that callers add or remove children through it.
 * GetPropertyInformation reports the four members from a static table shared by all instances.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    
    /// <summary>
    ///The point on a Schedule Table at which the OS activates tasks and/or sets events
    /// owner: Os
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"OsScheduleTableExpiryPoint")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Internal)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Browsable(false)]
    [global::System.ComponentModel.Category(@"OsScheduleTableExpiryPoint")]
    [global::System.ComponentModel.Description(@"The point on a Schedule Table at which the OS activates tasks and/or sets events")]
    public class OsScheduleTableExpiryPoint : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTableExpiryPoint
    {
        
        /// <summary>
        /// Static description of the four members, shared by every instance. The offset is a single
        /// Parameter, and the other three are marked Containers. The names must match the property
        /// names and the name given to the offset Parameter in _init, and each path must match that
        /// member's DefinitionRef attribute. The order of entries here is the order that
        /// GetPropertyInformation reports.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
                {
                    new ContainerPropertyInformation("OsScheduleTblExpPointOffset", EnumPropertyType.Parameter
                    , new string[]{
                    "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset"}),
                    new ContainerPropertyInformation("OsScheduleTableEventSetting", EnumPropertyType.Containers
                    , new string[]{
                    "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting"}),
                    new ContainerPropertyInformation("OsScheduleTableTaskActivation", EnumPropertyType.Containers
                    , new string[]{
                    "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation"}),
                    new ContainerPropertyInformation("OsScheduleTblAdjustableExpPoint", EnumPropertyType.Containers
                    , new string[]{
                    "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint"})};
		

        
        #region Construction/Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="OsScheduleTableExpiryPoint"/> class.
        /// </summary>
        public OsScheduleTableExpiryPoint()
            :
                base()
        {
			// _init must follow the base constructor; without it the offset field and the three
			// collections stay null, and every property access throws NullReferenceException.
			_init();
        }

		/// <summary>
        /// Initializes a new instance of the <see cref="OsScheduleTableExpiryPoint"/> class.
        /// </summary>
        /// <param name="parent">Parent of this instance.</param>
		/// <param name="name">Name of this instance.</param>
        public OsScheduleTableExpiryPoint(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            :
                base(parent, name)
        {
			// The parent-and-name path runs the same _init, so both ways of creating an expiry
			// point yield the same members, each bound to this instance.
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
            // Hands back the static array itself rather than a copy, so all instances share one
            // description of their members.
            return propertyInformation;
        }
        #endregion
		
		#region Overwriting ContainerBase

		#region implementation of IModuleContainer
		/// <summary>
		/// Each explicit IModuleContainer member only forwards to ContainerBase, so interface
		/// callers get exactly the base class behaviour for naming, the definition reference and
		/// the description.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference => base.DefinitionReference;

		/// <summary>
		/// The getter and setter both go to ContainerBase.Description, so the interface and the
		/// class share one stored description.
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

        #region Container and Parameters
        #region OsScheduleTblExpPointOffset
        /// <summary>
        /// Backing Parameter for the tick offset; the public property holds no value of its own and
        /// depends on _init having created this object.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _OsScheduleTblExpPointOffset;

        /// <summary>
        /// The offset from zero (in ticks) at which the expiry point is to be processed.
        /// </summary>
        [global::System.ComponentModel.Category(@"OsScheduleTableExpiryPoint")]
        [global::System.ComponentModel.Description(@"The offset from zero (in ticks) at which the expiry point is to be processed.")]
        [global::System.ComponentModel.DefaultValue(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.torneTecInteger)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        public System.Int64 OsScheduleTblExpPointOffset
        {
            // Neither accessor checks the value. The Min and Max attributes cover the whole Int64
            // range, so any Int64, negative values included, is passed to SetValue unchanged.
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
        #region OsScheduleTableEventSetting
        /// <summary>
        /// Typed with both the concrete OsScheduleTableEventSetting class and its interface, while
        /// the public property exposes only the interface form. Its attributes allow zero or more
        /// entries.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableEventSetting, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTableEventSetting> _OsScheduleTableEventSetting;
        /// <summary>
        ///Event that is triggered by that schedule table.
        /// </summary>
        [global::System.ComponentModel.Category(@"OsScheduleTableEventSetting")]
        [global::System.ComponentModel.Description(@"Event that is triggered by that schedule table.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"OsScheduleTableEventSetting")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Containers)]
        [global::System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTableEventSetting> OsScheduleTableEventSetting
        {
            // Returns the same collection every time. Children are added and removed through the
            // returned object, and the property itself cannot be reassigned.
            get
            {
                return _OsScheduleTableEventSetting;
            }
        }
        #endregion
        #region OsScheduleTableTaskActivation
        /// <summary>
        /// Task-activation children, built and exposed the same way as the event settings; its
        /// attributes likewise allow zero or more entries.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableTaskActivation, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTableTaskActivation> _OsScheduleTableTaskActivation;
        /// <summary>
        ///Task that is triggered by that schedule table.
        /// </summary>
        [global::System.ComponentModel.Category(@"OsScheduleTableTaskActivation")]
        [global::System.ComponentModel.Description(@"Task that is triggered by that schedule table.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"OsScheduleTableTaskActivation")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Containers)]
        [global::System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTableTaskActivation> OsScheduleTableTaskActivation
        {
            // Returns the same collection instance on every call, so changes made through one
            // reference are seen through any other.
            get
            {
                return _OsScheduleTableTaskActivation;
            }
        }
        #endregion
        #region OsScheduleTblAdjustableExpPoint
        /// <summary>
        /// The adjustable expiry point is held in a Containers collection like the other children,
        /// although its UpperMultiplicity attribute is 1. That limit of at most one entry is
        /// declared by attribute and is not checked in this class.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTblAdjustableExpPoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTblAdjustableExpPoint> _OsScheduleTblAdjustableExpPoint;
        /// <summary>
        ///Adjustable expiry point
        /// </summary>
        [global::System.ComponentModel.Category(@"OsScheduleTblAdjustableExpPoint")]
        [global::System.ComponentModel.Description(@"Adjustable expiry point")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"OsScheduleTblAdjustableExpPoint")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Containers)]
        [global::System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTblAdjustableExpPoint> OsScheduleTblAdjustableExpPoint
        {
            // Exposed as IContainers of the interface type, the same as the other two collections,
            // so callers handle all three kinds of children the same way.
            get
            {
                return _OsScheduleTblAdjustableExpPoint;
            }
        }
        #endregion
        
        #region Initialisation
        /// <summary>
        /// Intializes all fields and properties.
        /// </summary>
        private void _init()
        {
            // The offset Parameter is registered under the same name as in the static table, and
            // the empty object initializer sets nothing.
            _OsScheduleTblExpPointOffset = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "OsScheduleTblExpPointOffset")
            		{
            			            							
                        };
			// Starts the offset at 0, the same value as the DefaultValue attribute on the
			// property; keep the two in step.
			_OsScheduleTblExpPointOffset.SetValue((System.Int64)0);

            // Each collection is created once and bound to this container with the same false
            // argument. This class adds no children to any of them.
            _OsScheduleTableEventSetting = new torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableEventSetting, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTableEventSetting>(this, false);
			
			_OsScheduleTableTaskActivation = new torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTableTaskActivation, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTableTaskActivation>(this, false);
			
			// Created last, like the others with no child added, so a new expiry point starts
			// without an adjustable part even though the attributes allow one.
			_OsScheduleTblAdjustableExpPoint = new torneTec.CmnEcuConfigBaseServices.Containers<OsScheduleTblAdjustableExpPoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsScheduleTblAdjustableExpPoint>(this, false);
			
        }
        #endregion
        #endregion
    }
}
