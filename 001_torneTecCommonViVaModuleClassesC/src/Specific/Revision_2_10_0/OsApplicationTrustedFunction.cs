namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    [UUID("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
    [ShortName("OsApplicationTrustedFunction")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [Category("OsApplicationTrustedFunction")]
    [Description("Container to structure the configuration parameters of trusted functions")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Local)]
    public class OsApplicationTrustedFunction : ContainerBase, IOsApplicationTrustedFunction
    {
        private Parameter<string> _OsTrustedFunctionName;

        public OsApplicationTrustedFunction() : base()
        {
            _init();
        }

        public OsApplicationTrustedFunction(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [DefaultValue("")]
        [Category("OsApplicationTrustedFunction")]
        [Description("Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Fixed)]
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

        private void _init()
        {
            this._OsTrustedFunctionName = new Parameter<string>(this, "OsTrustedFunctionName");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsApplicationTrustedFunction.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsTrustedFunctionName", EnumPropertyType.Fixed, new string[] { "/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName" })
        };

        // Explicit interface implementations for IModuleContainer as IModuleContainer is inherited more the one time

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
