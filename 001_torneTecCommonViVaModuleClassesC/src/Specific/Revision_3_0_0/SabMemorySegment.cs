/*
 * Models one memory segment entry as a configuration container holding a single string parameter,
 * the linker section name mapped to that segment. Both constructors run _init, which creates the
 * parameter object; the public property then reads and writes through it. A static table describes
 * that same property for generic consumers through GetPropertyInformation. The explicit
 * IModuleContainer members pass straight through to ContainerBase.
 */
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// The configuration of a memory segment.Some services might restrict the number of memory segments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("SabMemorySegment")]
    [global::System.ComponentModel.Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
    [UUIDAttribute("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
    [ShortNameAttribute("SabMemorySegment")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
    [global::System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Element)]
    public class SabMemorySegment : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISabMemorySegment
    {
        /// <summary>
        /// Backing parameter object for SabMemorySectionName. The property stores no string itself
        /// and goes through this object on every access.
        /// </summary>
        private Parameter<string> _SabMemorySectionName;
        /// <summary>
        /// Initializes a new instance of the <see cref="SabMemorySegment" /> class.
        /// </summary>
        public SabMemorySegment()
            : base()
        {
            // Must run in both constructors: without it the field stays null and the first
            // property access throws NullReferenceException.
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SabMemorySegment" /> class.
        /// </summary>
        /// <param name="parent">The parent container.</param>
        /// <param name="name">The container name.</param>
        public SabMemorySegment(IContainerHome parent, string name)
            : base(parent, name)
        {
            // Same reason as the parameterless constructor; base(parent, name) has already run
            // when this is called.
            _init();
        }
        
        /// <summary>
        /// The name of the corresponding memory section within the linker map file which shall be assigned to this memory segment.
        /// </summary>
        [global::System.ComponentModel.Category("SabMemorySegment")]
        [global::System.ComponentModel.Description("The name of the corresponding memory section within the linker map file which shall be assigned to this memory segment.")]
        [global::System.ComponentModel.DefaultValue("")]
        [OriginAttribute("")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public string SabMemorySectionName
        {
            get
            {
                // Returns whatever the parameter object holds. _init assigns no initial value,
                // unlike SabStartupFunction in SabStateManagement.
                return this._SabMemorySectionName.GetValue();
            }
            set
            {
                // Passes the value through unchanged; this setter does no checks of its own.
                this._SabMemorySectionName.SetValue(value);
            }
        }
 
        /// <summary>
        /// Initializes the class
        /// </summary>
        private void _init()
        {
               // The name string must match the property name and the entry in
               // _propertyInformation, so renaming one means renaming all three.
               this._SabMemorySectionName = new Parameter<string>(this, "SabMemorySectionName");
        }



        /// <inheritdoc/>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array, so the same instance goes to every caller.
            return _propertyInformation;
        }

        /// <summary>
        /// Built once for the type, before any instance exists, and shared by all instances. Each
        /// entry holds the property name, the property kind and the definition path, and must match
        /// the attributes on the property above.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation =
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
            {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SabMemorySectionName", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Simple, new string[]{ "/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName" })
            };

        /// <summary>
        /// Explicit implementation: it is reachable only through an IModuleContainer reference and
        /// forwards to ContainerBase.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Forwards the name check to ContainerBase, so this type adds no rule of its own.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through this interface view.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Both accessors delegate, so a change made here or on the base is seen from either side.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
