namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    
    
    /// <summary>
    /// Container to structure the configuration parameters of trusted functions
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [Category("OsApplicationTrustedFunction")]
    [Description("Container to structure the configuration parameters of trusted functions")]
    [ContainerType(EnumContainerType.Template)]
    [UUID("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
    [ShortName("OsApplicationTrustedFunction")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
    public class OsApplicationTrustedFunction : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsApplicationTrustedFunction
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OsApplicationTrustedFunction"/> class.
        /// </summary>
        public OsApplicationTrustedFunction()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OsApplicationTrustedFunction"/> class.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Container name.</param>
        public OsApplicationTrustedFunction(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsTrustedFunctionName;
        
        /// <summary>
        /// Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.
        /// </summary>
        [Category("OsApplicationTrustedFunction")]
        [Description("Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.CSTRINGTYPE)]
        [PropertyType(EnumPropertyType.PARAMETER)]
        public string OsTrustedFunctionName
        {
            get
            {
                return this._OsTrustedFunctionName.GetValue();
            }
            set
            {
                this._OsTrustedFunctionName.SetValue(value);
            }
        }
        
        private void _init()
        {
            _OsTrustedFunctionName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsTrustedFunctionName");
        }
        
        /// <summary>
        /// Get information about elements it contains.
        /// </summary>
        /// <returns>List with ContainerPropertyInformations</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// Static containing ContainerPropertyInformations
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTrustedFunctionName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER, new string[] {
                            "/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName"})};
        
        #region IModuleContainer
        /// <summary>
        /// <see cref="IModuleContainer.SetName(string)"/>
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// <see cref="IModuleContainer.CheckSetName(string)"/>
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// <see cref="IModuleContainer.DefinitionReference"/>
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// <see cref="IModuleContainer.Description"/>
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
