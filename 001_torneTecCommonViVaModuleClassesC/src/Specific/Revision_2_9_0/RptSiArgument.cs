using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
	/// Defines an argument of the function.
    /// 
	/// <para>An argument defines the type and whether the argument is an input, output or both of the function.</para>
	/// </summary>
    // A specific container class
    //
    // Implements the interface Interfaces.Specific.Revision_2_9_0.IRptSiArgument
    // Implements other unique members for this container class
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RptSiArgument")]
    [Description(@"Defines an argument of the function.")]
    [UUID(@"DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
    [ShortName(@"RptSiArgument")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SingleElement)]
    public class RptSiArgument : ContainerBase, IRptSiArgument
    {
        #region fields
        private Parameter<EnumRptSiFunctionArgumentType> _RptSiFunctionArgumentType;
        private Container<RptSiFunctionArgumentTypeExtension> _RptSiFunctionArgumentTypeExtension;
        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new instance of the RptSiArgument.
        /// </summary>
        public RptSiArgument()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the RptSiArgument.
        /// </summary>
        /// <param name="parent">The parent IContainerHome of the new RptSiArgument.</param>
        /// <param name="name">The desired short name of the new new RptSiArgument. Can be null.</param>
        public RptSiArgument(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region properties
        [Category("RptSiArgument")]
        [Description(@"")]
        [DefaultValue(@"Void")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumRptSiFunctionArgumentType RptSiFunctionArgumentType
        {
            get { return _RptSiFunctionArgumentType.GetValue(); }
            set { _RptSiFunctionArgumentType.SetValue(value); }
        }

        /// <summary>
        /// Sets a further description of the argument type.
        /// </summary>
        [Category("RptSiFunctionArgumentTypeExtension")]
        [Description(@"Sets a further description of the argument type.")]
        [UUID(@"DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
        [ShortName(@"RptSiFunctionArgumentTypeExtension")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
        [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
        public IRptSiFunctionArgumentTypeExtension RptSiFunctionArgumentTypeExtension
        {
            get { return _RptSiFunctionArgumentTypeExtension.Item; }
        }
        #endregion

        #region methods
        private void _init()
        {
            _RptSiFunctionArgumentType = new Parameter<EnumRptSiFunctionArgumentType>(this, @"RptSiFunctionArgumentType");
            _RptSiFunctionArgumentType.SetValue(EnumRptSiFunctionArgumentType.Void);
            _RptSiFunctionArgumentTypeExtension = new Container<RptSiFunctionArgumentTypeExtension>(this);
        }
        #endregion

        #region IContainerInformation members
        /// <summary>
        /// Gets a list of information concerning the properties
        /// that are owned by 'this' container.
        /// </summary>
        /// <remarks>
        /// <para>
        /// <see cref="O:torneTec.CmnEcuConfigBaseServices.IContainerSource.GetPropertyInformation">IContainerSource.GetPropertyInformation</see>
        /// </para>
        /// <para>
        /// <see cref="P:torneTec.CmnEcuConfigBaseServices.IContainerInformation.Properties">IContainerInformation.Properties</see>
        /// </para>
        /// </remarks>
        /// <returns>
        /// <para>An IEnumerable of <see cref="torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation">ContainerPropertyInformation</see>.</para>
        /// <para>Each item in the enumeration corresponds to one property of 'this' container.</para>
        /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"RptSiFunctionArgumentType", EnumPropertyType.Parameter, new string[]{@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType"}),
            new ContainerPropertyInformation(@"RptSiFunctionArgumentTypeExtension", EnumPropertyType.Container, new string[]{@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension", @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType", @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType", @"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType"})
        };

        #endregion

        #region IModuleContainer members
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
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
