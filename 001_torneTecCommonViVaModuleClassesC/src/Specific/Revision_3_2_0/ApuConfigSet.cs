/*
 * Holds the configuration for one Apu module instance: four child collections for physical
 * channels, virtual channels, schedule tables and enable signals. Both constructors run _init,
 * which creates each collection with this container as its owner, so the properties never return
 * null after construction. Each property hands out its collection through the interface type only.
 * GetPropertyInformation reports the four properties from one static table shared by all
 * instances. The explicit IModuleContainer members just forward naming and description calls to
 * ContainerBase.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// The attributes declare a lower and upper multiplicity of one, meaning exactly one such
    /// container under its parent, and tie the class to its definition path and UUID.
    /// </summary>
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet"), 
    LowerMultiplicityAttribute("1"), 
    UpperMultiplicityAttribute("1"), 
    ShortNameAttribute("ApuConfigSet"), 
    Category("ApuConfigSet"), 
    Description("This container contains the configuration parameters and sub containers of the TORNETEC Apu module."), 
    UUIDAttribute("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418"), 
    System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
    Browsable(false), 
    ContainerTypeAttribute(EnumContainerType.ContainerUnknown)]
    public class ApuConfigSet : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuConfigSet
    {
        /// <summary>
        /// Pairs the concrete class, used to create children, with the interface that callers see;
        /// only _init assigns this field and the three fields below.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.ApuPhysicalChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuPhysicalChannel> _ApuPhysicalChannel;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.ApuVirtualChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuVirtualChannel> _ApuVirtualChannel;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.ApuScheduleTable, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuScheduleTable> _ApuScheduleTable;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.ApuEnableSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuEnableSignal> _ApuEnableSignal;
        
        /// <summary>
        /// Creates the container without a parent or name; _init still runs so the collections
        /// exist.
        /// </summary>
        public ApuConfigSet()
        {
            this._init();
        }
        
        /// <summary>
        /// The base constructor receives parent and name first, so _init runs on a container that
        /// is already attached.
        /// </summary>
        public ApuConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// A lower multiplicity of zero means this collection may be empty in a valid
        /// configuration.
        /// </summary>
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel"), 
        LowerMultiplicityAttribute("0"), 
        UpperMultiplicityAttribute(""), 
        ShortNameAttribute("ApuPhysicalChannel"), 
        Category("ApuPhysicalChannel"), 
        Description("An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this" +
            " container "), 
        UUIDAttribute("DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14"), 
        PropertyTypeAttribute(EnumPropertyType.ContainerReference),
        Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuPhysicalChannel> ApuPhysicalChannel
        {
            // Returns the field itself, so every call yields the same collection instance rather
            // than a copy.
            get
            {
                return this._ApuPhysicalChannel;
            }
        }
        
        /// <summary>
        /// The Description text keeps its embedded line breaks and indentation, so tools that show
        /// it display that whitespace as given.
        /// </summary>
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel"), 
        LowerMultiplicityAttribute("0"), 
        UpperMultiplicityAttribute(""), 
        ShortNameAttribute("ApuVirtualChannel"), 
        Category("ApuVirtualChannel"), 
        Description("\r\n                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.\r\n" +
            "                                            The virtual channel's angle is calculated using a configured scaling factor and a input angular drift\r\n" +
            "                                        "), 
        UUIDAttribute("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a"), 
        PropertyTypeAttribute(EnumPropertyType.ContainerReference),
        Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuVirtualChannel> ApuVirtualChannel
        {
            // Like the other getters, this exposes the live collection through its interface type.
            get
            {
                return this._ApuVirtualChannel;
            }
        }
        
        /// <summary>
        /// Schedule tables also start empty; nothing here limits how many a configuration adds.
        /// </summary>
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable"), 
        LowerMultiplicityAttribute("0"), 
        UpperMultiplicityAttribute(""), 
        ShortNameAttribute("ApuScheduleTable"), 
        Category("ApuScheduleTable"), 
        Description("An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. "), 
        UUIDAttribute("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01"), 
        PropertyTypeAttribute(EnumPropertyType.ContainerReference),
        Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuScheduleTable> ApuScheduleTable
        {
            // The getter does no lazy creation, so it depends on _init having already run in the
            // constructor.
            get
            {
                return this._ApuScheduleTable;
            }
        }
        
        /// <summary>
        /// Enable signals are a separate collection here; this class holds no link between a signal
        /// and a schedule table.
        /// </summary>
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal"), 
        LowerMultiplicityAttribute("0"), 
        UpperMultiplicityAttribute(""), 
        ShortNameAttribute("ApuEnableSignal"), 
        Category("ApuEnableSignal"), 
        Description("An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) "), 
        UUIDAttribute("DSECUC:49e31021-e779-4188-a756-3fccc145672e"), 
        PropertyTypeAttribute(EnumPropertyType.ContainerReference),
        Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuEnableSignal> ApuEnableSignal
        {
            // The returned collection is the one created in _init for this instance.
            get
            {
                return this._ApuEnableSignal;
            }
        }
        
        /// <summary>
        /// Each collection is created with this container as its first argument and false as its
        /// second, so any constructor added later must also call this method.
        /// </summary>
        private void _init()
        {
            this._ApuPhysicalChannel = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.ApuPhysicalChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuPhysicalChannel>(this, false);
            this._ApuVirtualChannel = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.ApuVirtualChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuVirtualChannel>(this, false);
            this._ApuScheduleTable = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.ApuScheduleTable, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuScheduleTable>(this, false);
            this._ApuEnableSignal = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.ApuEnableSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuEnableSignal>(this, false);
        }

        /// <summary>
        /// Every instance returns the same static array, so its contents must not be changed.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Each entry's name must match a property name and its path must match that property's
        /// DefinitionRefAttribute; adding a child collection means adding a field, a property, a
        /// line in _init and an entry here.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("ApuPhysicalChannel", EnumPropertyType.ContainerReference, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel" }),
            new ContainerPropertyInformation("ApuVirtualChannel", EnumPropertyType.ContainerReference, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel" }),
            new ContainerPropertyInformation("ApuScheduleTable", EnumPropertyType.ContainerReference, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable" }),
            new ContainerPropertyInformation("ApuEnableSignal", EnumPropertyType.ContainerReference, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal" })
        };
		/// <summary>
		/// Explicit implementations are reachable only through an IModuleContainer-typed reference;
		/// this one forwards the rename to ContainerBase unchanged.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Returns the base class's verdict on the name as is, so any name rules come from
		/// ContainerBase.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Read-only through the interface; the value comes from ContainerBase.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		/// <summary>
		/// Reads and writes go straight to the base Description, so both views of this container
		/// always show the same text.
		/// </summary>
		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
	}
}
