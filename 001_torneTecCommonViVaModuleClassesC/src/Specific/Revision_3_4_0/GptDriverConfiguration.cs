/*
 * Models the module-wide GPT driver configuration as a container of typed parameters and a list of
 * child clock reference point containers. Both constructors call _init, which creates each backing
 * parameter or collection bound to this container under its property name. Only the development
 * error flag gets an explicit starting value there. Scalar properties read and write through their
 * parameter objects. The two multi-valued members expose collection objects through getters only,
 * so callers change their contents rather than replacing them. A static table, returned by
 * GetPropertyInformation, lists all seven properties with their kinds and definition paths in
 * declaration order. The explicit IModuleContainer members forward to inherited members.
 */
#pragma warning disable CS1591
#nullable disable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using EcucBase = global::torneTec.CmnEcuConfigBaseServices;
    using ViVaModuleInterfaces = global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    /// <summary>
    /// The attributes mark this as a container with lower and upper multiplicity both 1, so a
    /// configuration holds exactly one of it, under the given definition path.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EcucBase.EnumContainerType.StructureInArray)]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("GptDriverConfiguration")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration")]
    [global::System.ComponentModel.CategoryAttribute("GptDriverConfiguration")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the module-wide configuration (parameters) of the GPT Driver")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class GptDriverConfiguration : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IGptDriverConfiguration, EcucBase.IModuleContainer
    {
        
        /// <summary>
        /// Each backing field is assigned only in _init. Until then it is null, and any property
        /// that reads it would throw a NullReferenceException.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _GptDevErrorDetect;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _GptPredefTimer100us32bitEnable;

        /// <summary>
        /// The parameter is generic over the enum type from the interfaces namespace, so the
        /// property exchanges enum values directly, not strings.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<ViVaModuleInterfaces.EnumGptPredefTimer1usEnablingGrade> _GptPredefTimer1usEnablingGrade;

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _GptReportWakeupSource;

        /// <summary>
        /// This is a Parameters collection rather than a single Parameter, matching the
        /// 0-to-empty-upper multiplicity on GptEcucPartitionRef; one container can therefore hold
        /// several partition references.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _GptEcucPartitionRef;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _GptKernelEcucPartitionRef;

        /// <summary>
        /// The first type argument is the concrete class defined alongside, and the second is the
        /// interface the property exposes, so callers see only IGptClockReferencePoint.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<GptClockReferencePoint, ViVaModuleInterfaces.IGptClockReferencePoint> _GptClockReferencePoint;
        
        public GptDriverConfiguration()
        {
            this._init();
        }
        
        /// <summary>
        /// The base constructor receives parent and name before _init runs, so the parameters are
        /// created against an already initialised base.
        /// </summary>
        public GptDriverConfiguration(EcucBase.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Its default-value attribute is "false", and _init sets the same value explicitly. This
        /// makes it the only property here with a starting value assigned in code.
        /// </summary>
        [EcucBase.OriginAttribute("AUTOSAR_ECUC")]
        [EcucBase.LowerMultiplicityAttribute("1")]
        [EcucBase.UpperMultiplicityAttribute("1")]
        [EcucBase.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect")]
        [global::System.ComponentModel.CategoryAttribute("GptDriverConfiguration")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [EcucBase.SymbolicNameValueAttribute(false)]
        [EcucBase.ParameterTypeAttribute(EcucBase.EnumParameterType.Bool)]
        [EcucBase.PropertyTypeAttribute(EcucBase.EnumPropertyType.Standard)]
        public bool GptDevErrorDetect
        {
            get
            {
                return this._GptDevErrorDetect.GetValue();
            }
            set
            {
                this._GptDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// The other boolean and enum properties have an empty default-value attribute, and _init
        /// assigns them nothing. Their initial reading therefore depends entirely on the parameter
        /// object.
        /// </summary>
        [EcucBase.OriginAttribute("AUTOSAR_ECUC")]
        [EcucBase.LowerMultiplicityAttribute("1")]
        [EcucBase.UpperMultiplicityAttribute("1")]
        [EcucBase.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable")]
        [global::System.ComponentModel.CategoryAttribute("GptDriverConfiguration")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("Enables/disables the GPT Predef Timer 100µs32bit.")]
        [EcucBase.SymbolicNameValueAttribute(false)]
        [EcucBase.ParameterTypeAttribute(EcucBase.EnumParameterType.Bool)]
        [EcucBase.PropertyTypeAttribute(EcucBase.EnumPropertyType.Standard)]
        public bool GptPredefTimer100us32bitEnable
        {
            get
            {
                return this._GptPredefTimer100us32bitEnable.GetValue();
            }
            set
            {
                this._GptPredefTimer100us32bitEnable.SetValue(value);
            }
        }
        
        [EcucBase.OriginAttribute("AUTOSAR_ECUC")]
        [EcucBase.LowerMultiplicityAttribute("1")]
        [EcucBase.UpperMultiplicityAttribute("1")]
        [EcucBase.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade")]
        [global::System.ComponentModel.CategoryAttribute("GptDriverConfiguration")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the grade of enabling the GPT Predef Timers with 1µs tick duration.")]
        [EcucBase.SymbolicNameValueAttribute(false)]
        [EcucBase.ParameterTypeAttribute(EcucBase.EnumParameterType.Enum)]
        [EcucBase.PropertyTypeAttribute(EcucBase.EnumPropertyType.Standard)]
        public ViVaModuleInterfaces.EnumGptPredefTimer1usEnablingGrade GptPredefTimer1usEnablingGrade
        {
            get
            {
                return this._GptPredefTimer1usEnablingGrade.GetValue();
            }
            set
            {
                this._GptPredefTimer1usEnablingGrade.SetValue(value);
            }
        }
        
        [EcucBase.OriginAttribute("AUTOSAR_ECUC")]
        [EcucBase.LowerMultiplicityAttribute("1")]
        [EcucBase.UpperMultiplicityAttribute("1")]
        [EcucBase.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource")]
        [global::System.ComponentModel.CategoryAttribute("GptDriverConfiguration")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("Enables/Disables wakeup source reporting.")]
        [EcucBase.SymbolicNameValueAttribute(false)]
        [EcucBase.ParameterTypeAttribute(EcucBase.EnumParameterType.Bool)]
        [EcucBase.PropertyTypeAttribute(EcucBase.EnumPropertyType.Standard)]
        public bool GptReportWakeupSource
        {
            get
            {
                return this._GptReportWakeupSource.GetValue();
            }
            set
            {
                this._GptReportWakeupSource.SetValue(value);
            }
        }
        
        /// <summary>
        /// The TypeConverter and the "[0...inf]" display name let a property grid expand the
        /// collection. The destination attribute names the container kind the references point to.
        /// </summary>
        [EcucBase.OriginAttribute("AUTOSAR_ECUC")]
        [EcucBase.LowerMultiplicityAttribute("0")]
        [EcucBase.UpperMultiplicityAttribute("")]
        [EcucBase.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef")]
        [global::System.ComponentModel.CategoryAttribute("GptDriverConfiguration")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayNameAttribute("GptEcucPartitionRef [0...inf]")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("Maps the GPT driver to zero or multiple ECUC partitions to make the driver API available i" +
            "n the according partition. Depending on the addressed timer resource the interfac" +
            "es operate as follows:Tags: atp.Status=draft")]
        [EcucBase.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [EcucBase.ParameterTypeAttribute(EcucBase.EnumParameterType.Reference)]
        [EcucBase.PropertyTypeAttribute(EcucBase.EnumPropertyType.Prototype)]
        public EcucBase.IParameters<string> GptEcucPartitionRef
        {
            // There is only a getter: the collection object itself is fixed after _init, and
            // entries are added or removed through the returned IParameters.
            get
            {
                return this._GptEcucPartitionRef;
            }
        }
        
        /// <summary>
        /// This holds at most one partition reference (multiplicity 0 to 1), so it is a single
        /// string, unlike the list in GptEcucPartitionRef.
        /// </summary>
        [EcucBase.OriginAttribute("AUTOSAR_ECUC")]
        [EcucBase.LowerMultiplicityAttribute("0")]
        [EcucBase.UpperMultiplicityAttribute("1")]
        [EcucBase.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef")]
        [global::System.ComponentModel.CategoryAttribute("GptDriverConfiguration")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("Maps the GPT kernel to zero or one ECUC partitions to assign the driver kernel to a ce" +
            "rtain core. The ECUC partition referenced is a subset of the ECUC partitions whe" +
            "re the GPT driver is mapped to.Tags: atp.Status=draft")]
        [EcucBase.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [EcucBase.ParameterTypeAttribute(EcucBase.EnumParameterType.Reference)]
        [EcucBase.PropertyTypeAttribute(EcucBase.EnumPropertyType.Prototype)]
        public string GptKernelEcucPartitionRef
        {
            get
            {
                return this._GptKernelEcucPartitionRef.GetValue();
            }
            set
            {
                this._GptKernelEcucPartitionRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// The type-level attributes of GptClockReferencePoint are repeated here, so the child
        /// container can be described from this property without inspecting the child type.
        /// </summary>
        [EcucBase.OriginAttribute("AUTOSAR_ECUC")]
        [EcucBase.LowerMultiplicityAttribute("1")]
        [EcucBase.UpperMultiplicityAttribute("")]
        [EcucBase.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
        [global::System.ComponentModel.CategoryAttribute("GptClockReferencePoint")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DescriptionAttribute("This container contains a parameter, which represents a reference to a container of th" +
            "e type McuClockReferencePoint (defined in module MCU).")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("GptClockReferencePoint")]
        [EcucBase.PropertyTypeAttribute(EcucBase.EnumPropertyType.Container)]
        public EcucBase.IContainers<ViVaModuleInterfaces.IGptClockReferencePoint> GptClockReferencePoint
        {
            // This returns the same Containers object created in _init, typed as the interface
            // collection. Children are managed through it rather than by assigning a new
            // collection.
            get
            {
                return this._GptClockReferencePoint;
            }
        }
        
        /// <summary>
        /// Fields are created in the order the properties are declared. Each name string must match
        /// its entry in propertyInformation and the property's attributes.
        /// </summary>
        private void _init()
        {
            this._GptDevErrorDetect = new EcucBase.Parameter<bool>(this, "GptDevErrorDetect");
			// This is the only explicit initial value in _init; it mirrors the "false"
			// default-value attribute on GptDevErrorDetect.
			this._GptDevErrorDetect.SetValue(false);
            
            this._GptPredefTimer100us32bitEnable = new EcucBase.Parameter<bool>(this, "GptPredefTimer100us32bitEnable");

            this._GptPredefTimer1usEnablingGrade = new EcucBase.Parameter<ViVaModuleInterfaces.EnumGptPredefTimer1usEnablingGrade>(this, "GptPredefTimer1usEnablingGrade");
            
            this._GptReportWakeupSource = new EcucBase.Parameter<bool>(this, "GptReportWakeupSource");

            // Unlike the single-value parameters, this collection takes a third boolean argument,
            // set here to false.
            this._GptEcucPartitionRef = new EcucBase.Parameters<string>(this, "GptEcucPartitionRef", false);
            
            this._GptKernelEcucPartitionRef = new EcucBase.Parameter<string>(this, "GptKernelEcucPartitionRef");

            // The child-container collection is bound to this container as its owner and also
            // receives a false flag.
            this._GptClockReferencePoint = new EcucBase.Containers<GptClockReferencePoint, ViVaModuleInterfaces.IGptClockReferencePoint>(this, false);
            
        }
        
		/// <summary>
		/// There are seven entries, in the same order as the properties. Four booleans and the enum
		/// are Standard, the two partition references are Prototype, and the clock reference point
		/// list is Container, matching each property's PropertyTypeAttribute.
		/// </summary>
		private static EcucBase.ContainerPropertyInformation[] propertyInformation = new EcucBase.ContainerPropertyInformation[] {
                new EcucBase.ContainerPropertyInformation("GptDevErrorDetect", EcucBase.EnumPropertyType.Standard, new[] {
                        "/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect"}),
                new EcucBase.ContainerPropertyInformation("GptPredefTimer100us32bitEnable", EcucBase.EnumPropertyType.Standard, new[] {
                        "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable"}),
                new EcucBase.ContainerPropertyInformation("GptPredefTimer1usEnablingGrade", EcucBase.EnumPropertyType.Standard, new[] {
                        "/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade"}),
                new EcucBase.ContainerPropertyInformation("GptReportWakeupSource", EcucBase.EnumPropertyType.Standard, new[] {
                        "/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource"}),
                new EcucBase.ContainerPropertyInformation("GptEcucPartitionRef", EcucBase.EnumPropertyType.Prototype, new[] {
                        "/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef"}),
                new EcucBase.ContainerPropertyInformation("GptKernelEcucPartitionRef", EcucBase.EnumPropertyType.Prototype, new[] {
                        "/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef"}),
                new EcucBase.ContainerPropertyInformation("GptClockReferencePoint", EcucBase.EnumPropertyType.Container, new[] {
                        "/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint"})};
        
        /// <summary>
        /// Every call returns the same static array, with no per-instance work, so all
        /// GptDriverConfiguration objects report identical property information.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<EcucBase.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// This is an explicit interface implementation. Inside it, the simple name SetName
        /// resolves to the inherited member, so this forwarding does not call itself.
        /// </summary>
        void EcucBase.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool EcucBase.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string EcucBase.IModuleContainer.DefinitionReference {
          get { return this.DefinitionReference; }
        }

        /// <summary>
        /// Both accessors forward to the inherited Description, so a value set through the
        /// interface is the same one seen through the class.
        /// </summary>
        string EcucBase.IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
    }
}
#pragma warning restore CS1591
