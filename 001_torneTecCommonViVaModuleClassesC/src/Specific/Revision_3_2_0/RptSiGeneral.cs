/*
 * Holds the general settings of the service interface module: a flag for XCP address offset
 * support and a TCP service port. Both constructors run _init, which creates the two parameters
 * and seeds them with false and 25500. A fresh container therefore already carries those values
 * before any caller sets them. The properties forward reads and writes to those parameters, and
 * GetPropertyInformation returns a static table that names both as NORMAL properties with their
 * definition paths. The IModuleContainer members forward to the base class.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("RptSiGeneral")]
    [System.ComponentModel.DescriptionAttribute("Contains the general configuration parameters of the Rapid Prototyping Service Interface modul" +
        "e.")]
    [UUIDAttribute("DSECUC:43e401ba-9eef-4455-8c91-6714b7768f33")]
    [ShortNameAttribute("RptSiGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.DEFINITION_REF)]
    public class RptSiGeneral : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IRptSiGeneral, IModuleContainer
    {
        
        private Parameter<bool> _RptSiXcpAddressOffsetSupport;
        
        /// <summary>
        /// Stored as long in both the field and the property, although the declared range of 1024
        /// to 65535 would fit a smaller type.
        /// </summary>
        private Parameter<long> _RptSiInternalBypassTcpServicePort;
        
        
        /// <summary>
        /// Must run _init like the other constructor. Otherwise both fields stay null and the
        /// defaults false and 25500 are never applied.
        /// </summary>
        public RptSiGeneral() : 
                base()
        {
            this._init();
        }
        public RptSiGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        [System.ComponentModel.CategoryAttribute("RptSiGeneral")]
        [System.ComponentModel.DescriptionAttribute("Enables or disables the support of XCP address offsets. The address offset itself is not " +
            "editable and will be determined by the simulation platform. If XCP address offse" +
            "ts are enabled, XCP address extensions can still be used. The usage of XCP addres" +
            "s offsets is not recommended.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public bool RptSiXcpAddressOffsetSupport
        {
            get
            {
                return this._RptSiXcpAddressOffsetSupport.GetValue();
            }
            set
            {
                this._RptSiXcpAddressOffsetSupport.SetValue(value);
            }
        }
        [System.ComponentModel.CategoryAttribute("RptSiGeneral")]
        [System.ComponentModel.DescriptionAttribute("")]
        [System.ComponentModel.DefaultValueAttribute("25500")]
        [OriginAttribute("TORNETEC_SIM")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort")]
        [MinValueAttribute("1024")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public long RptSiInternalBypassTcpServicePort
        {
            get
            {
                return this._RptSiInternalBypassTcpServicePort.GetValue();
            }
            // This setter does no range check of its own. The 1024 to 65535 bounds appear only as
            // attributes on the property, so a value such as 80 reaches SetValue unchanged.
            set
            {
                this._RptSiInternalBypassTcpServicePort.SetValue(value);
            }
        }
        private void _init()
        {
            this._RptSiXcpAddressOffsetSupport = new Parameter<bool>(this, "RptSiXcpAddressOffsetSupport");
            // The System.ComponentModel DefaultValue attribute "false" is metadata only and does
            // not set anything, so the starting value has to be written here explicitly.
            this._RptSiXcpAddressOffsetSupport.SetValue(false);
            this._RptSiInternalBypassTcpServicePort = new Parameter<long>(this, "RptSiInternalBypassTcpServicePort");
            // Matches the DefaultValue attribute "25500", which lies inside the declared 1024 to
            // 65535 range. Changing one without the other lets the advertised default and the real
            // starting value drift apart.
            this._RptSiInternalBypassTcpServicePort.SetValue(25500);
        }
        
        /// <summary>
        /// Static table shared by all instances, listing both parameters as NORMAL. Each path must
        /// stay equal to the DefinitionRef attribute of the property with the same name.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiXcpAddressOffsetSupport", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("RptSiInternalBypassTcpServicePort", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NORMAL, new string[] {
                            "/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort"})};

        /// <summary>
        /// Returns the same static array on every call.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return RptSiGeneral.propertyInformation;
        }
        
        /// <summary>
        /// The explicit IModuleContainer members forward straight to the base class with no extra
        /// logic.
        /// </summary>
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
            get
            {
                return base.DefinitionReference;
            }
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
    }
}
