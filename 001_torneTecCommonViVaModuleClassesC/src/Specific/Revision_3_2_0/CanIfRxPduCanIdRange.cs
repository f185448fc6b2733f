using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using torneTec.CmnEcuConfigBaseServices;
using ParameterAttribute = torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute;
using PropertyAttribute = torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfRxPduCanIdRange")]
    [Description("Optional container that allows to map a range of CAN Ids to one PduId.")]
    [UUIDAttribute("DSECUC:aaae87ce-0d47-47e3-909c-17f9f9345936")]
    [ShortNameAttribute("CanIfRxPduCanIdRange")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Parameter)]
    public class CanIfRxPduCanIdRange : ContainerBase, ICanIfRxPduCanIdRange, IModuleContainer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CanIfRxPduCanIdRange"/> class.
        /// </summary>
        public CanIfRxPduCanIdRange()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CanIfRxPduCanIdRange"/> class.
        /// </summary>
        /// <param name="parent">Parent container providing this instance.</param>
        /// <param name="name">Short name of this instance.</param>
        public CanIfRxPduCanIdRange(IContainerHome parent, String name) : base (parent, name)
        {
            _init();
        }

        // parameters
        Parameter<long> _CanIfRxPduCanIdRangeLowerCanId = null;
        
        /// <summary>
        /// Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.
        /// </summary>
        [Category("CanIfRxPduCanIdRange")]
        [Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("536870911")]
        [SymbolicNameValueAttribute(false)]
        [ParameterAttribute(EnumParameterType.INTEGER)]
        [PropertyAttribute(EnumPropertyType.SYMBOLICNAME)]
        public long CanIfRxPduCanIdRangeLowerCanId
        {
            get
            {
                return _CanIfRxPduCanIdRangeLowerCanId.GetValue();
            }
            set
            {
                _CanIfRxPduCanIdRangeLowerCanId.SetValue( value );
            }
        }

        // parameters
        Parameter<long> _CanIfRxPduCanIdRangeUpperCanId = null;
        
        /// <summary>
        /// Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.
        /// </summary>
        [Category("CanIfRxPduCanIdRange")]
        [Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("536870911")]
        [SymbolicNameValueAttribute(false)]
        [ParameterAttribute(EnumParameterType.INTEGER)]
        [PropertyAttribute(EnumPropertyType.SYMBOLICNAME)]
        public long CanIfRxPduCanIdRangeUpperCanId
        {
            get
            {
                return _CanIfRxPduCanIdRangeUpperCanId.GetValue();
            }
            set
            {
                _CanIfRxPduCanIdRangeUpperCanId.SetValue( value );
            }
        }

        private void _init()
        {
            _CanIfRxPduCanIdRangeLowerCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeLowerCanId");
            _CanIfRxPduCanIdRangeUpperCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeUpperCanId");
        }
        #region IModuleInformationProvider Members

        /// <summary>
        /// Gets property information for this container.
        /// </summary>
        /// <returns>Property information.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanIfRxPduCanIdRangeLowerCanId", EnumPropertyType.SYMBOLICNAME, new string[] {
                    "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId"}),
            new ContainerPropertyInformation("CanIfRxPduCanIdRangeUpperCanId", EnumPropertyType.SYMBOLICNAME, new string[] {
                    "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId"})
        };

        #region IModuleContainer Members

        /// <summary>
        /// Sets short name of this container.
        /// </summary>
        /// <param name="name">Short name of the container.</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Checks whether short name is valid for this container.
        /// </summary>
        /// <param name="name">Short name of the container.</param>
        /// <returns>true if name is valid.</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Gets definition reference description of this container.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Gets/sets description of this container.
        /// </summary>
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
