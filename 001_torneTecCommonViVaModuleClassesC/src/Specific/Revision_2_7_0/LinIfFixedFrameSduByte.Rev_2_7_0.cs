using torneTec.CmnEcuConfigBaseServices;
using System;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    // Diese Klasse ist eine Nachbildung einer ECUC-Definition und ist für die Einbindung in die Systembeschreibungsdatei vorgesehen.
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("LinIfFixedFrameSduByte")]
    [System.ComponentModel.Description("This container represents a byte within the 8 byte array.")]
    [UUID("DSECUC:fe20b13c-1249-47eb-a1e6-e6fbd2ea4f7d")]
    [ShortName("LinIfFixedFrameSduByte")]
    [LowerMultiplicity("8")]
    [UpperMultiplicity("8")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Standard)]
    public class LinIfFixedFrameSduByte : ContainerBase, ILinIfFixedFrameSduByte, IModuleContainer
    {
        private Parameter<long> _LinIfFixedFrameSduBytePos;
        private Parameter<long> _LinIfFixedFrameSduByteVal;
        public LinIfFixedFrameSduByte()
            :
                base()
        {
            this._init();
        }
        public LinIfFixedFrameSduByte(IContainerHome parent, string name)
            :
                base(parent, name)
        {
            this._init();
        }
        /// <summary>
        /// Index of the Byte in the SDU (response) 8 byte array.
        /// </summary>
        [System.ComponentModel.Category("LinIfFixedFrameSduByte")]
        [System.ComponentModel.Description("Index of the Byte in the SDU (response) 8 byte array.")]
        [System.ComponentModel.DefaultValue("0")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos")]
        [MinValue("0")]
        [MaxValue("7")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Numerical)]
        [PropertyType(EnumPropertyType.Mandatory)]
        public long LinIfFixedFrameSduBytePos
        {
            get
            {
                return this._LinIfFixedFrameSduBytePos.GetValue();
            }
            set
            {
                this._LinIfFixedFrameSduBytePos.SetValue(value);
            }
        }
        /// <summary>
        /// Byte value in the SDU (response) 8-byte array.
        /// </summary>
        [System.ComponentModel.Category("LinIfFixedFrameSduByte")]
        [System.ComponentModel.Description("Byte value in the SDU (response) 8-byte array.")]
        [System.ComponentModel.DefaultValue("0")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Numerical)]
        [PropertyType(EnumPropertyType.Mandatory)]
        public long LinIfFixedFrameSduByteVal
        {
            get
            {
                return this._LinIfFixedFrameSduByteVal.GetValue();
            }
            set
            {
                this._LinIfFixedFrameSduByteVal.SetValue(value);
            }
        }
        void _init()
        {
            {
                this._LinIfFixedFrameSduBytePos = new Parameter<long>(this, "LinIfFixedFrameSduBytePos");
                this._LinIfFixedFrameSduBytePos.SetValue(0
                    );
            }
            {
                this._LinIfFixedFrameSduByteVal = new Parameter<long>(this, "LinIfFixedFrameSduByteVal");
                this._LinIfFixedFrameSduByteVal.SetValue(0
                    );
            }
        }
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static readonly ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("LinIfFixedFrameSduBytePos", EnumPropertyType.Mandatory, new string[] {
"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos"
                }),
            new ContainerPropertyInformation("LinIfFixedFrameSduByteVal", EnumPropertyType.Mandatory, new string[] {
"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal"
                }),
        };
        #region Hiding symbols from ContainerBase, which should not be visible for customers
        /// <summary>
        /// Sets the short name of this container. Must be unique
        /// in the current context (folder, memory section), otherwise
        /// an exception is thrown. Casing is ignored. Does not notify
        /// neighboring siblings if a name clash occurs.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Checks if setting the short name of this container would be valid. Does not
        /// actually set the name.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// The path to the corresponding definition
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Description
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
}
