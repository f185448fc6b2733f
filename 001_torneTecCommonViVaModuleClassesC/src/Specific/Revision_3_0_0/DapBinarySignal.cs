/*
 * Holds the settings of one binary signal as six named parameters. Each parameter lives in its own
 * Parameter object, and the matching public property reads and writes it through GetValue and
 * SetValue. Both constructors run _init, so every instance has all six Parameter objects, each
 * owned by the instance, before any property is used. A static table lists the same six names with
 * their definition paths, and GetPropertyInformation returns that table to the base container
 * logic. The IModuleContainer members at the end are explicit interface implementations that send
 * naming, definition reference and description straight to ContainerBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data 
    /// from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than 
    /// serialized buffers of complex data, e.g. sensor data.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapBinarySignal")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1710:Identifiers should have correct suffix", Justification = "<Pending>")]
    [global::System.ComponentModel.Category("DapBinarySignal")]
    [global::System.ComponentModel.Description("Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data " +
        " from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than " +
        "serialized buffers of complex data, e.g. sensor data.")]
    [global::System.ComponentModel.Browsable(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.None)]
    public class DapBinarySignal:global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDapBinarySignal
    {private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapReferenceAccessFunctionName;
        // This field and _DapSetLengthFunctionName back the two properties whose attributes
        // declare a lower multiplicity of 0. The other four properties declare 1.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapGetLengthFunctionName;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapSetLengthFunctionName;
        // Typed by EnumDapDataFlowDirection, so the direction can only be one of that enum's
        // values, not free text.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDapDataFlowDirection> _DapDataFlowDirection;
        // Stored as long because the range declared on DapMaxLength runs from 1 to 4294967295.
        // That upper end is the largest unsigned 32-bit value and lies above int.MaxValue, so an
        // int could not hold it.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _DapMaxLength;
        // Like the other five fields, this one stays null until _init runs. Both constructors call
        // _init.
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _DapMimeType;
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DapBinarySignal"/> class.
        /// </summary>
        public DapBinarySignal()
        {
            // _init passes this instance to each Parameter constructor, so it runs only after the
            // base constructor has finished. Every getter and setter below dereferences these
            // fields and would throw NullReferenceException if this call were removed.
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DapBinarySignal"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="IContainerHome"/>.</param>
        /// <param name="name">The name.</param>
        public DapBinarySignal(IContainerHome parent, string name)
            : base(parent, name)
        {
            // The base constructor takes the parent and name first. _init then builds the same six
            // parameters as the parameterless path, so both ways of construction give the same
            // parameter set.
            this._init();
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.
        /// </summary>
        [global::System.ComponentModel.Category("DapBinarySignal")]
        [global::System.ComponentModel.Description("Name of the C-function or macro to access the data by reference. It depends on the context if this data access represents a read or write access. In any case, the internal buffer can be accessed using a pointer.")]
        [System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunctionName")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.FunctionName)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Attribute)]
        public string DapReferenceAccessFunctionName
        {
            get
            {
                // The property keeps no state of its own. The value comes entirely from the
                // Parameter object created in _init.
                return this._DapReferenceAccessFunctionName.GetValue();
            }
            set
            {
                // Writes go through the Parameter object rather than a plain field, so whatever
                // that object does on SetValue also happens here.
                this._DapReferenceAccessFunctionName.SetValue(value);
            }
        }

        /// <summary>
        /// Name of the C-function or macro to access the current length of the date provided.
        /// </summary>
        [global::System.ComponentModel.Category("DapBinarySignal")]
        [global::System.ComponentModel.Description("Name of the C-function or macro to access the current length of the date provided.")]
        [System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionName")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.FunctionName)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Attribute)]
        public string DapGetLengthFunctionName
        {
            get
            {
                // The getter returns a string even though this property's attributes mark it as
                // optional (lower multiplicity 0). No separate "absent" state is exposed at this
                // level.
                return this._DapGetLengthFunctionName.GetValue();
            }
            set
            {
                // Stores the name only. Nothing here checks that it names an existing function.
                this._DapGetLengthFunctionName.SetValue(value);
            }
        }

        /// <summary>
        /// Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the DapMaxLength value.
        /// </summary>
        [global::System.ComponentModel.Category("DapBinarySignal")]
        [global::System.ComponentModel.Description("Name of the C-function or macro to modify the current length of the date provided. The maximum value depends on the DapMaxLength value.")]
        [System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.FunctionName)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Attribute)]
        public string DapSetLengthFunctionName
        {
            get
            {
                // Returns the stored name as is. This class reads and writes it with no reference
                // to DapMaxLength.
                return this._DapSetLengthFunctionName.GetValue();
            }
            set
            {
                this._DapSetLengthFunctionName.SetValue(value);
            }
        }

        /// <summary>
        /// Describes the data flow direction, e.g. 'Read' or 'Write'.
        /// </summary>
        [global::System.ComponentModel.Category("DapBinarySignal")]
        [global::System.ComponentModel.Description("Describes the data flow direction, e.g. 'Read' or 'Write'.")]
        [System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Attribute)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDapDataFlowDirection DapDataFlowDirection
        {
            get
            {
                // Returns the enum value held by the typed Parameter, with no conversion from
                // text.
                return this._DapDataFlowDirection.GetValue();
            }
            set
            {
                // Accepts any value of EnumDapDataFlowDirection. The class itself applies no
                // further restriction.
                this._DapDataFlowDirection.SetValue(value);
            }
        }

        /// <summary>
        /// Describes the maximum length of data (in bytes) that will be accessed. The simulator will provide a buffer with exactly this size in bytes.
        /// </summary>
        [global::System.ComponentModel.Category("DapBinarySignal")]
        [global::System.ComponentModel.Description("Describes the maximum length of data (in bytes) that will be accessed. The simulator will provide a buffer with exactly this size in bytes.")]
        [System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Attribute)]
        public long DapMaxLength
        {
            get
            {
                // Returns the long held by the Parameter. The range 1 to 4294967295 comes from the
                // MinValue and MaxValue attributes above, not from code in this class.
                return this._DapMaxLength.GetValue();
            }
            set
            {
                // No range check happens in this setter. The value goes directly to the Parameter
                // object.
                this._DapMaxLength.SetValue(value);
            }
        }

        /// <summary>
        /// Describes the MIME type of the opaque binary data being sent or received. Two binary signals should only be connected, if the MIME types are compatible.
        /// </summary>
        [global::System.ComponentModel.Category("DapBinarySignal")]
        [global::System.ComponentModel.Description("Describes the MIME type of the opaque binary data being sent or received. Two binary signals should only be connected, if the MIME types are compatible.")]
        [System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.String)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Attribute)]
        public string DapMimeType
        {
            get
            {
                // Returns the MIME type string as stored. No comparison of MIME types between
                // signals is made in this class.
                return this._DapMimeType.GetValue();
            }
            set
            {
                // Stores the string unchanged. This class does not parse or normalise it.
                this._DapMimeType.SetValue(value);
            }
        }

        #endregion Public Properties
        #region Private Methods

        // Creates one Parameter per property. Each is named exactly like its public property and
        // like the matching entry in propertyInformation. When renaming a property, change all
        // three places so the table and the parameters keep matching.
        private void _init()
        {
            this._DapReferenceAccessFunctionName = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapReferenceAccessFunctionName");
// Only this parameter gets an explicit SetValue during _init. The other five are created without
// one, so their initial contents are whatever the Parameter constructor leaves.
this._DapReferenceAccessFunctionName.SetValue("");
            // The get-length and set-length parameters are created just like the required ones.
            // Their optional status lives only in the property attributes.
            this._DapGetLengthFunctionName = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapGetLengthFunctionName");
            this._DapSetLengthFunctionName = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapSetLengthFunctionName");
            this._DapDataFlowDirection = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDapDataFlowDirection>(this, "DapDataFlowDirection");
            // Each Parameter's generic argument must equal its property's type, because every
            // getter returns GetValue() directly with no conversion. Here long matches
            // DapMaxLength.
            this._DapMaxLength = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "DapMaxLength");
            this._DapMimeType = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DapMimeType");
        }

        #endregion Private Methods

        #region Public Methods

        #region ContainerBase members

        // Returns the shared static array, not a new one. Every instance and every call get the
        // same six entries, in the order the properties are declared.
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        // Built once for the type. Each entry pairs a property name with
        // EnumPropertyType.Attribute and a one-element array. That array holds the same definition
        // path as the property's DefinitionRefAttribute.
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("DapReferenceAccessFunctionName", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapReferenceAccessFunctionName"}), new ContainerPropertyInformation("DapGetLengthFunctionName", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapGetLengthFunctionName"}), new ContainerPropertyInformation("DapSetLengthFunctionName", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapSetLengthFunctionName"}), new ContainerPropertyInformation("DapDataFlowDirection", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapDataFlowDirection"}), new ContainerPropertyInformation("DapMaxLength", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMaxLength"}), new ContainerPropertyInformation("DapMimeType", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal/DapMimeType"}) };

        #endregion ContainerBase members

        #region IModuleContainer members
        // Reached only through an IModuleContainer reference. It passes the name to
        // ContainerBase.SetName with no logic of its own.
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        // Forwards the check to ContainerBase, so a name is accepted by whatever rule
        // ContainerBase.CheckSetName applies.
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        // Read-only through the interface. The value is the base container's DefinitionReference.
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        // Both accessors pass directly to base.Description. Reading or writing through the
        // interface therefore acts on the same property as the base class.
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion IModuleContainer members

        #endregion Public Methods
    }
}
