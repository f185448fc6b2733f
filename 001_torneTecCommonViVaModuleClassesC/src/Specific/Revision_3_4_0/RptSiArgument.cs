/*
 * Models one function argument as a configuration container with two members: an enum parameter
 * for the argument type and a single child container that describes that type further. Both
 * constructors route through _init. As a result, an instance made with or without a parent starts
 * with the type set to the void enum member and the extension child already created. The static
 * propertyInformation table records each member's name, property kind and definition paths, and
 * GetPropertyInformation hands that same array to callers. The IModuleContainer members forward
 * naming, definition reference and description to the base container.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("RptSiArgument")]
    [global::System.ComponentModel.DescriptionAttribute("Defines an argument of the function.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiArgument")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Container)]
    public class RptSiArgument : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiArgument
    {
        
        /// <summary>
        /// Backing parameter for RptSiFunctionArgumentType. The public property only reads and
        /// writes through its GetValue and SetValue, so it must exist before any access, which
        /// _init guarantees.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumRptSiFunctionArgumentType> _RptSiFunctionArgumentType;

        /// <summary>
        /// Holds the single extension child. Only its Item is exposed, so callers work with the
        /// child through the interface but cannot replace this holder.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<RptSiFunctionArgumentTypeExtension> _RptSiFunctionArgumentTypeExtension;

        /// <summary>
        /// The parameterless path still calls _init, so both backing fields are non-null even
        /// without a parent or name.
        /// </summary>
        public RptSiArgument()
        {
            this._init();
        }

        /// <summary>
        /// The base container receives parent and name first, and only then are the members built
        /// in _init.
        /// </summary>
        public RptSiArgument(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        
        /// <summary>
        /// The argument type is read and written only through the backing parameter. The attributes
        /// declare it an enum parameter that occurs exactly once with default Void, which matches
        /// the value _init assigns.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("RptSiArgument")]
        [global::System.ComponentModel.DescriptionAttribute("")]
        [global::System.ComponentModel.DefaultValueAttribute("Void")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType" +
            "")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.RPARAM_ENUM)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CCP_TGT_DP_PROPERTY)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumRptSiFunctionArgumentType RptSiFunctionArgumentType
        {
            get
            {
                return this._RptSiFunctionArgumentType.GetValue();
            }
            set
            {
                this._RptSiFunctionArgumentType.SetValue(value);
            }
        }
        
        
        /// <summary>
        /// Read-only access to the extension child. The three extra definition paths name the
        /// alternative data-type containers that may sit beneath it: primitive, pointer and array.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("RptSiFunctionArgumentTypeExtension")]
        [global::System.ComponentModel.DescriptionAttribute("Sets a further description of the argument type.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionArgumentTypeExtension")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExt" +
            "ension")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CCP_TGT_DPT_CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExt" +
            "ension/RptSiPrimitiveDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExt" +
            "ension/RptSiPointerDataType")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExt" +
            "ension/RptSiArrayDataType")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRptSiFunctionArgumentTypeExtension RptSiFunctionArgumentTypeExtension
        {
            get
            {
                return this._RptSiFunctionArgumentTypeExtension.Item;
            }
        }


        /// <summary>
        /// Order matters here. The type parameter is constructed with this container as owner and
        /// the key "RptSiFunctionArgumentType" before SetValue gives it the void default, and the
        /// extension holder comes last. The enum assigned here and the "Void" DefaultValue
        /// attribute on the property must be kept in step.
        /// </summary>
        private void _init()
        {
            this._RptSiFunctionArgumentType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumRptSiFunctionArgumentType>(this, "RptSiFunctionArgumentType");
            this._RptSiFunctionArgumentType.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumRptSiFunctionArgumentType.RPARAM_ENUM_RPTSIFUNCTIONARGUMENTTYPE_VOID);
            this._RptSiFunctionArgumentTypeExtension = new torneTec.CmnEcuConfigBaseServices.Container<RptSiFunctionArgumentTypeExtension>(this);
        }

        /// <summary>
        /// Returns the static array itself, so every instance reports the very same descriptor
        /// objects.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Has one entry per member of this class. The extension entry carries four paths, its own
        /// plus one for each alternative child, mirroring the DefinitionRef attributes on the
        /// property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("RptSiFunctionArgumentType", EnumPropertyType.CCP_TGT_DP_PROPERTY, new string[]
            {
            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType"
            }),
            new ContainerPropertyInformation("RptSiFunctionArgumentTypeExtension", EnumPropertyType.CCP_TGT_DPT_CONTAINER, new string[]
            {
            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExte" +
                "nsion",
            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExte" +
                "nsion/RptSiPrimitiveDataType",
            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExte" +
                "nsion/RptSiPointerDataType",
            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExte" +
                "nsion/RptSiArrayDataType"
            }),
        };


        /// <summary>
        /// These explicit implementations are reachable only through an IModuleContainer reference,
        /// and each one forwards straight to ContainerBase.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

	    bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Exposes the base definition reference unchanged. It has no setter, so the reference
        /// cannot be changed through the interface.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Description reads and writes go to the base container, so both views share one value.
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
    }
}
