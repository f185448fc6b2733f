/*
 * Models the Apu module's configuration set as a container that owns four child collections:
 * physical channels, virtual channels, schedule tables and enable signals. Both constructors call
 * _init, so each collection exists and is bound to this instance before any property is read.
 * Callers reach the collections through read-only properties typed as IContainers of the interface
 * types, while the private fields keep the concrete class types. GetPropertyInformation reports
 * four entries from one static array, each pairing a property name with its container kind and
 * definition path. The IModuleContainer members are explicit and forward to the ContainerBase
 * implementations.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the TORNETEC Apu module.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("ApuConfigSet")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of the TORNETEC Ap" +
        "u module.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuConfigSet")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.VIRTUAL)]
    public class ApuConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuConfigSet {
        /// <summary>
        /// Holds the physical channel children; the two generic arguments pair the concrete class
        /// that is stored with the interface that callers see. Only _init assigns this field, so
        /// the ApuPhysicalChannel property hands out the same object for the whole life of this
        /// set.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.ApuPhysicalChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuPhysicalChannel> _ApuPhysicalChannel;
        /// <summary>
        /// Virtual channel children, built and exposed the same way as the physical channel
        /// collection above.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.ApuVirtualChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuVirtualChannel> _ApuVirtualChannel;
        /// <summary>
        /// Schedule table children, assigned only in _init and exposed through the ApuScheduleTable
        /// property.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.ApuScheduleTable, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuScheduleTable> _ApuScheduleTable;
        /// <summary>
        /// Enable signal children, assigned only in _init and exposed through the ApuEnableSignal
        /// property.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.ApuEnableSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuEnableSignal> _ApuEnableSignal;
        /// <summary>
        /// Leaves parent and name to the ContainerBase parameterless constructor; it still runs
        /// _init so that the four collections exist as soon as construction ends.
        /// </summary>
        public ApuConfigSet() {
            // Without this call the four collection fields would stay null and every collection
            // property would return null.
            _init();
        }
        /// <summary>
        /// C# runs the ContainerBase constructor with parent and name before this body, so _init
        /// builds the collections after this object is already tied to its parent.
        /// </summary>
        public ApuConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        /// <summary>
        /// The DefinitionRef path on this property is the same string listed for ApuPhysicalChannel
        /// in propertyInformation; a change to one needs the same change to the other.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuPhysicalChannel")]
        [global::System.ComponentModel.DescriptionAttribute("An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will b" +
            "e received through the DapSignal referenced in this container ")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuPhysicalChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuPhysicalChannel> ApuPhysicalChannel {
            // Returns the field's object itself, typed as the interface collection, so every
            // caller shares that one instance with this container.
            get {
                return _ApuPhysicalChannel;
            }
        }
        /// <summary>
        /// As with the physical channels, this DefinitionRef path must stay equal to the
        /// ApuVirtualChannel entry in propertyInformation.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
        [global::System.ComponentModel.DescriptionAttribute("\r\n                                            An ApuVirtualChannel defines a rotating shaft, which" +
            " is directly connected to a physical channel.\r\n                                            The virtual channel\'" +
            "s angle is calculated using a configured scaling factor and a input angular drift" +
            "\r\n                                        ")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuVirtualChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuVirtualChannel> ApuVirtualChannel {
            // Same shared-instance getter as ApuPhysicalChannel, for the virtual channel
            // collection.
            get {
                return _ApuVirtualChannel;
            }
        }
        /// <summary>
        /// This DefinitionRef path must stay equal to the ApuScheduleTable entry in
        /// propertyInformation.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [global::System.ComponentModel.DescriptionAttribute("An ApuScheduleTable defines events to be triggered at specific angles. Theses event" +
            "s take the form of function calls. ")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuScheduleTable")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuScheduleTable> ApuScheduleTable {
            // Returns the schedule table collection created in _init, never a new one.
            get {
                return _ApuScheduleTable;
            }
        }
        /// <summary>
        /// This DefinitionRef path must stay equal to the ApuEnableSignal entry in
        /// propertyInformation.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("ApuEnableSignal")]
        [global::System.ComponentModel.DescriptionAttribute("An ApuEnable signal links to a schedule table. This boolean enables a schedule table " +
            "based on an external VPU port (boolean) ")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuEnableSignal")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuEnableSignal> ApuEnableSignal {
            // Returns the enable signal collection created in _init, never a new one.
            get {
                return _ApuEnableSignal;
            }
        }
        /// <summary>
        /// Creates each collection with this instance as its first argument and false as its
        /// second, so every collection is tied to this set. Physical channels, virtual channels,
        /// schedule tables and enable signals are created in that order, which is also the order of
        /// the properties and of propertyInformation.
        /// </summary>
        private void _init() {
            _ApuPhysicalChannel = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.ApuPhysicalChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuPhysicalChannel>(this, false);
            _ApuVirtualChannel = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.ApuVirtualChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuVirtualChannel>(this, false);
            _ApuScheduleTable = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.ApuScheduleTable, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuScheduleTable>(this, false);
            _ApuEnableSignal = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.ApuEnableSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuEnableSignal>(this, false);
        }
        /// <summary>
        /// Returns the static array, so every ApuConfigSet reports the same four entries no matter
        /// how many children its collections hold.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        /// <summary>
        /// Static, so it is built once for the type and shared by all instances rather than per
        /// object. Each entry gives a name that is the same string as one property above,
        /// EnumPropertyType.CONTAINER, and a one-element array holding that property's definition
        /// path.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ApuPhysicalChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new [] {"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ApuVirtualChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new [] {"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ApuScheduleTable", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new [] {"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ApuEnableSignal", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new [] {"/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal"})};
        /// <summary>
        /// Explicit implementation, reachable only through an IModuleContainer reference; it passes
        /// the name to ContainerBase.SetName and adds no checks of its own.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        /// <summary>
        /// Forwards to the base check, so whether a name is accepted is decided entirely by
        /// ContainerBase.CheckSetName.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Read-only through the interface; the value comes straight from the base
        /// DefinitionReference property.
        /// </summary>
        global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Reads and writes go straight to the base Description, so a value set through
        /// IModuleContainer is the same one seen through the base object.
        /// </summary>
        global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
