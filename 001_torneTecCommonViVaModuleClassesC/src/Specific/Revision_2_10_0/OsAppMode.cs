/*
 * Models one application-mode container in an ECU configuration tree. It holds three multi-valued
 * string reference lists, for alarms, schedule tables and tasks. Both constructors call _init,
 * which creates each list tied to this container under its property name. The read-only properties
 * hand out those same list objects, so callers edit their contents and cannot replace them.
 * GetPropertyInformation describes the three lists from one static array shared by every instance,
 * and the explicit IModuleContainer members pass naming and description work straight to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleClasses;
    using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0;
    
    
    /// <summary>
    /// OsAppMode
    /// 
    ///                         OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.
    ///                         
    ///                         No standard attributes are defined for AppMode.
    ///                         
    ///                         In a CPU, at least one AppMode object has to be defined.
    ///                         
    ///                         [source: OSEK OIL Spec. 2.5]
    ///                         
    ///                         An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("OsAppMode")]
    [global::System.ComponentModel.DescriptionAttribute(@"OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.

                        No standard attributes are defined for AppMode.

                        In a CPU, at least one AppMode object has to be defined.

                        [source: OSEK OIL Spec. 2.5]

                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsAppMode")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("*")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class OsAppMode : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsAppMode, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        
        // Backing list for OsAlarmRef. It has no initializer and stays null until _init runs from
        // a constructor; after that, OsAlarmRef returns this same object.
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsAlarmRef;
        
        // Backing list for OsScheduleTableRef, created in _init alongside the other two and never
        // reassigned afterwards.
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsScheduleTableRef;
        
        // Backing list for OsTaskRef, set up in _init the same way as the alarm and schedule-table
        // lists.
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsTaskRef;
        
        /// <summary>
        /// OsAppMode
        /// </summary>
        public OsAppMode() : 
                base()
        {
            // Runs after base() has finished, so all three lists exist before any caller can read
            // the properties. Without this call every reference property would return null.
            this._init();
        }
        
        /// <summary>
        /// OsAppMode
        /// </summary>
        public OsAppMode(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, global::System.String name) : 
                base(parent, name)
        {
            // Same list setup for a container built with a parent and name. base(parent, name)
            // runs first, then _init creates the lists with this instance as their owner.
            this._init();
        }
        
        /// <summary>
        /// Optional References to autostarted OSAlarms.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAppMode")]
        [global::System.ComponentModel.DescriptionAttribute("Optional References to autostarted OSAlarms.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("*")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsAlarmRef")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayName("OsAlarmRef [0...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAlarmRef
        {
            // There is no setter, so the list object is fixed for the container's lifetime.
            // Entries are added or removed through the returned IParameters<string>, and those
            // changes go into _OsAlarmRef.
            get
            {
                return this._OsAlarmRef;
            }
        }
        
        /// <summary>
        /// Optional References to autostarted OS Schedule Tables.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAppMode")]
        [global::System.ComponentModel.DescriptionAttribute("Optional References to autostarted OS Schedule Tables.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("*")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayName("OsScheduleTableRef [0...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsScheduleTableRef
        {
            // Returns the list created in _init unchanged. Its contents are reached through
            // IParameters<string>; the reference itself is never swapped out.
            get
            {
                return this._OsScheduleTableRef;
            }
        }
        
        /// <summary>
        /// Optional References to autosarted Os Tasks.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("OsAppMode")]
        [global::System.ComponentModel.DescriptionAttribute("Optional References to autosarted Os Tasks.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("*")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsTaskRef")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayName("OsTaskRef [0...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsTaskRef
        {
            // Returns the task reference list built in _init. As with the other two properties,
            // only the entries can change, not the list object.
            get
            {
                return this._OsTaskRef;
            }
        }
        
        // Builds one Parameters<string> per reference kind, passing this container as owner, the
        // property's name as a string, and false. The three names here match the property names
        // and the entries in propertyInformation. Renaming one without the others would make them
        // disagree.
        private void _init()
        {
            this._OsAlarmRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsAlarmRef", false);
            this._OsScheduleTableRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsScheduleTableRef", false);
            this._OsTaskRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsTaskRef", false);
        }
        
        // Returns the static propertyInformation array itself, not a copy. Every OsAppMode
        // therefore reports the same three entries, whatever its lists contain.
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        // Initialized once for the type. It lists alarm, schedule table and task in that order.
        // Each entry is marked Reference and carries a single definition path under
        // /torneTec_Sim/Os/OsAppMode, matching the DefinitionRefAttribute on the corresponding
        // property.
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsAlarmRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                        @"/torneTec_Sim/Os/OsAppMode/OsAlarmRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsScheduleTableRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                        @"/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTaskRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                        @"/torneTec_Sim/Os/OsAppMode/OsTaskRef"})};
        // Explicit implementation, so it is reachable only through an IModuleContainer reference.
        // The rename is done entirely by ContainerBase.SetName.
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(global::System.String name)
        {
            base.SetName(name);
        }
        
        // Lets a caller holding an IModuleContainer test a name before calling SetName. The answer
        // comes wholly from ContainerBase.CheckSetName, with no rules added here.
        global::System.Boolean torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(global::System.String name)
        {
            return base.CheckSetName(name);
        }
        
        // Exposes ContainerBase's definition reference through the interface as read-only; this
        // class adds no setter.
        global::System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        // Both get and set pass straight through to ContainerBase.Description, so the interface
        // and the base class always see the same text.
        global::System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
    }
}
