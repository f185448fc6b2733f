using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiGeneral")]
    [Description("Contains the general configuration parameters of the Rapid Prototyping Service Interface module.")]
    [UUID("DSECUC:43e401ba-9eef-4455-8c91-6714b7768f33")]
    [ShortName("RptSiGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Solitary)]
    public class RptSiGeneral : ContainerBase, IRptSiGeneral
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"RptSiXcpAddressOffsetSupport", EnumPropertyType.Parameter, new string[] {
    @"/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport"}),
            new ContainerPropertyInformation(@"RptSiInternalBypassTcpServicePort", EnumPropertyType.Parameter, new string[] {
    @"/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort"}),
        };
        /// <summary> 
        /// Enables or disables the support of XCP address offsets. The address offset itself is not editable and will be determined by the simulation platform. If XCP address offsets are enabled, XCP address extensions can still be used. The usage of XCP address offsets is not recommended.
        /// </summary>
        /// <remarks>
        /// Default Value: false
        /// </remarks>
        [Category(@"RptSiGeneral")]
        [Description(@"Enables or disables the support of XCP address offsets. The address offset itself is not editable and will be determined by the simulation platform. If XCP address offsets are enabled, XCP address extensions can still be used. The usage of XCP address offsets is not recommended.")]
        [DefaultValue(@"false")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        public bool RptSiXcpAddressOffsetSupport {
            get {
                return this._RptSiXcpAddressOffsetSupport.GetValue();
            }
            set {
                this._RptSiXcpAddressOffsetSupport.SetValue((bool)value);
            }
        }
        
        /// <remarks>
        /// Default Value: 25500
        /// </remarks>
        [Category(@"RptSiGeneral")]
        [Description(@"")]
        [DefaultValue(@"25500")]
        [Origin(@"TORNETEC_SIM")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort")]
        [MinValue("1024")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long RptSiInternalBypassTcpServicePort {
            get {
                return this._RptSiInternalBypassTcpServicePort.GetValue();
            }
            set {
                this._RptSiInternalBypassTcpServicePort.SetValue((long)value);
            }
        }

        private Parameter<bool> _RptSiXcpAddressOffsetSupport;
        private Parameter<long> _RptSiInternalBypassTcpServicePort;

        public RptSiGeneral()
            :
            base()
        {
            _init();
        }
        public RptSiGeneral(IContainerHome parent, string name)
            :
            base(parent, name)
        {
            _init();
        }
        private void _init()
        {
            _RptSiXcpAddressOffsetSupport = new Parameter<bool>(this, "RptSiXcpAddressOffsetSupport");
            _RptSiXcpAddressOffsetSupport.SetValue((bool)false);
            _RptSiInternalBypassTcpServicePort = new Parameter<long>(this, "RptSiInternalBypassTcpServicePort");
            _RptSiInternalBypassTcpServicePort.SetValue((long)25500);
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #region IModuleContainer.Members
        /// <summary>
        /// Sets the name of module container 'RptSiGeneral'
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Check whether it is allowed to set the name of module container 'RptSiGeneral' to 'name'
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Returns the definition reference.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        /// <summary>
        /// Description of module container 'RptSiGeneral'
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
