namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// class implementing <see cref="torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOsApplicationTrustedFunction"/>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsApplicationTrustedFunction")]
    [Description("Container to structure the configuration parameters of trusted functions")]
    [UUIDAttribute("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
    [ShortNameAttribute("OsApplicationTrustedFunction")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.NORMAL)]
    public class OsApplicationTrustedFunction : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IOsApplicationTrustedFunction
    {
        /// <summary>
        /// member field: OsTrustedFunctionName
        /// </summary>
        private Parameter<string> _OsTrustedFunctionName;
         
        /// <summary>
        /// default constructor
        /// </summary>
        public OsApplicationTrustedFunction()
        {
           _init();
        }

        /// <summary>
        /// constructor with parent and name
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        public OsApplicationTrustedFunction(IContainerHome parent, string name) : base((IContainerHome)parent, name)
        {
            _init();
        }

        /// <summary>
        /// Gets or sets value for OsTrustedFunctionName
        /// </summary>
        [Category("OsApplicationTrustedFunction")]
        [Description("Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.NORMAL)]
        public string OsTrustedFunctionName
        {
            get
            {
                return _OsTrustedFunctionName.GetValue();
            }
            set
            {
                _OsTrustedFunctionName.SetValue(value);
            }
        }


        /// <summary>
        /// Initialisation method: initialises all fields of the class
        /// </summary>
        private void _init()
        {
              _OsTrustedFunctionName = new Parameter<string>((IContainerHome)this, "OsTrustedFunctionName");
        }


        /// <summary>
        /// returns the property information for the container <see cref="OsApplicationTrustedFunction"/>
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
                 return propertyInformation;
        }

         private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
         {
            new ContainerPropertyInformation("OsTrustedFunctionName",EnumPropertyType.NORMAL,new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName" })
         };

         /// <summary>
         /// <see cref="IModuleContainer.SetName(String)"/>
         /// </summary>
         /// <param name="name"></param>
         void IModuleContainer.SetName(string name)
         {
            base.SetName(name);
         }
         /// <summary>
         /// <see cref="IModuleContainer.CheckSetName(String)"/>
         /// </summary>
         /// <param name="name"></param>
         bool IModuleContainer.CheckSetName(string name)
         {
            return base.CheckSetName(name);
         }

        /// <summary>
        /// <see cref="IModuleContainer.DefinitionReference"/>
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        /// <summary>
        /// <see cref="IModuleContainer.Description"/>
        /// </summary>
        string IModuleContainer.Description
        {
            get
            { return base.Description; }
            set
            { base.Description = value; }
        }
   }
}
