using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    [UUIDAttribute("DSECUC:fe20b13c-1249-47eb-a1e6-e6fbd2ea4f7d")]
    [ShortName("LinIfFixedFrameSduByte")]
    [LowerMultiplicity("8")]
    [UpperMultiplicity("8")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfFixedFrameSduByte")]
    [Description("This container represents a byte within the 8 byte array.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class LinIfFixedFrameSduByte : ContainerBase, ILinIfFixedFrameSduByte
    {
        #region Member Variables

        private Parameter<System.Int64> _LinIfFixedFrameSduBytePos;
        private Parameter<System.Int64> _LinIfFixedFrameSduByteVal;

        #endregion Member Variables /staticdtype

        #region <Ctor>

        public LinIfFixedFrameSduByte()
            : base()
        {
            _init();
        }

        public LinIfFixedFrameSduByte(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion <Ctor>

        #region <Properties>

        /// <summary>
        /// Index of the Byte in the SDU (response) 8 byte array.
        /// </summary>
        [Category("LinIfFixedFrameSduByte")]
        [Description("Index of the Byte in the SDU (response) 8 byte array.")]
        [DefaultValue("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos")]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Plain)]
        [MinValue("0")]
        [MaxValue("7")]
        [SymbolicNameValue(false)]
        public System.Int64 LinIfFixedFrameSduBytePos
        {
            get { return _LinIfFixedFrameSduBytePos.GetValue(); }
            set { _LinIfFixedFrameSduBytePos.SetValue(value); }
        }

        /// <summary>
        /// Byte value in the SDU (response) 8-byte array.
        /// </summary>
        [Category("LinIfFixedFrameSduByte")]
        [Description("Byte value in the SDU (response) 8-byte array.")]
        [DefaultValue("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal")]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Plain)]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        public System.Int64 LinIfFixedFrameSduByteVal
        {
            get { return _LinIfFixedFrameSduByteVal.GetValue(); }
            set { _LinIfFixedFrameSduByteVal.SetValue(value); }
        }

        #endregion <Properties>

        #region <private methods>

        private void _init()
        {
            this._LinIfFixedFrameSduBytePos = new Parameter<System.Int64>(this, "LinIfFixedFrameSduBytePos");
            this._LinIfFixedFrameSduBytePos.SetValue(0);
            this._LinIfFixedFrameSduByteVal = new Parameter<System.Int64>(this, "LinIfFixedFrameSduByteVal");
            this._LinIfFixedFrameSduByteVal.SetValue(0);
        }
        #endregion <private methods>

        #region <interface implementations>


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfFixedFrameSduBytePos", EnumPropertyType.Plain, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos"}),
            new ContainerPropertyInformation("LinIfFixedFrameSduByteVal", EnumPropertyType.Plain, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal"}),
        };


        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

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
        #endregion <interface implementations>
    }
}
