using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// This is the generated version of the "OsApplicationTrustedFunction" container.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsApplicationTrustedFunction")]
    [Description("Container to structure the configuration parameters of trusted functions")]
    [UUID("DSECUC:1bf99648-1d15-4fe7-b432-ca8c03f5f0fa")]
    [ShortName("OsApplicationTrustedFunction")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class OsApplicationTrustedFunction : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, IOsApplicationTrustedFunction
    {
        /// <summary>
        /// This member stores the configuration of the OsTrustedFunctionName parameter.
        /// </summary>
        private Parameter<String> _OsTrustedFunctionName;
 
        /// <summary>
        /// Initializes a new instance of the <see cref="OsApplicationTrustedFunction" /> class.
        /// </summary>
        /// <remarks> Do not use this Ctor. This Ctor is for internal use only.</remarks>
        public OsApplicationTrustedFunction()
        {
            // This container has lower multiplicity 0 and no upper bound, so an OS application may
            // hold any number of them, each carrying exactly one trusted function name.
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OsApplicationTrustedFunction" /> class.
        /// </summary>
        /// <param name="parent">The parent container.</param>
        /// <param name="name">The ShortName of the object <see cref="OsApplicationTrustedFunction"/>.</param>
        /// <remarks> Do not use this Ctor. This Ctor is for internal use only.</remarks>
        public OsApplicationTrustedFunction(IContainerHome parent, string name):  base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.
        /// </summary>
        /// <value><para>Default value is: null</para><para>Lower Multiplicity = 1.</para><para>Upper Multiplicity = 1.</para><para>Reference = /torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName</para></value>
        [Category("OsApplicationTrustedFunction")]
        [Description("Trusted function (as part of a trusted OS-Application) available to other OS-Applications. This also supersedes the ISO 17356-6 attribute TRUSTED in APPLICATION because the optionality of this parameter is describing that already.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.AEString)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        public string OsTrustedFunctionName
        {
            get
            {
                return _OsTrustedFunctionName.GetValue();
            }
            // The name is passed on unchanged; any check on empty or duplicate names across
            // containers is left to the parameter and base services.
            set
            {
                _OsTrustedFunctionName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Inits the members of this container.
        /// </summary>
        private void _init() 
        {
            
            // The parameter name must stay equal to the entry in the property table below, because
            // editors look the setting up by that name.
            this._OsTrustedFunctionName = new Parameter<String>(this, "OsTrustedFunctionName");
        }

        /// <summary>
        /// Returns all direct child elements of this container.
        /// </summary>
        /// <returns>All child properties with type information. </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// The single entry here marks the name as read-write, matching the attribute on
        /// OsTrustedFunctionName.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsTrustedFunctionName", EnumPropertyType.ReadWrite, new string[]{"/torneTec_Sim/Os/OsApplication/OsApplicationTrustedFunction/OsTrustedFunctionName"})
        };

        /// <summary>
        /// Renaming goes through the base container so that sibling trusted function containers are
        /// checked the same way as any other container.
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
