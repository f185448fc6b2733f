/*
 * Represents one GPT clock reference point as a configuration container that holds a single string
 * reference parameter. Both constructors run _init, which creates the backing parameter bound to
 * this container under the name GptClockReference. The public property reads and writes through
 * that parameter object. A static descriptor table, returned by GetPropertyInformation, repeats
 * the property name with its definition path. The explicit IModuleContainer members pass naming
 * and description calls on to the inherited members.
 */
#pragma warning disable CS1591
#nullable disable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using EcucBase = global::torneTec.CmnEcuConfigBaseServices;
    using ViVaModuleInterfaces = global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    /// <summary>
    /// The class attributes tie the type to its definition path and mark it as an array-element
    /// container with a lower multiplicity of 1 and an empty upper multiplicity string;
    /// BrowsableAttribute(false) keeps it out of property browsers.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EcucBase.EnumContainerType.StructureInArray)]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("GptClockReferencePoint")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
    [global::System.ComponentModel.CategoryAttribute("GptClockReferencePoint")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.ComponentModel.DescriptionAttribute("This container contains a parameter, which represents a reference to a container of th" +
        "e type McuClockReferencePoint (defined in module MCU).")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class GptClockReferencePoint : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IGptClockReferencePoint, EcucBase.IModuleContainer
    {
        
        /// <summary>
        /// Created only in _init; since both constructors call _init, the property never sees a
        /// null field once construction finishes.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _GptClockReference;

        public GptClockReferencePoint()
        {
            this._init();
        }
        
        /// <summary>
        /// Parent and name go to the base constructor first, so _init builds the parameter after
        /// the base part of the object is set up.
        /// </summary>
        public GptClockReferencePoint(EcucBase.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [EcucBase.OriginAttribute("AUTOSAR_ECUC")]
        [EcucBase.LowerMultiplicityAttribute("1")]
        [EcucBase.UpperMultiplicityAttribute("1")]
        [EcucBase.DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference")]
        [global::System.ComponentModel.CategoryAttribute("GptClockReferencePoint")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to a container of the type McuClockReferencePoint, to select an input clock.")]
        [EcucBase.DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [EcucBase.ParameterTypeAttribute(EcucBase.EnumParameterType.Reference)]
        [EcucBase.PropertyTypeAttribute(EcucBase.EnumPropertyType.Prototype)]
        public string GptClockReference
        {
            // Values are held by the parameter object bound to this container in _init, not in a
            // plain field, so reads and writes both go through it.
            get
            {
                return this._GptClockReference.GetValue();
            }
            set
            {
                this._GptClockReference.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._GptClockReference = new EcucBase.Parameter<string>(this, "GptClockReference");
        }
        
		/// <summary>
		/// One array is shared by every instance. Its name and definition path match the property
		/// attributes and the name given in _init, so keep all three in step when renaming.
		/// </summary>
		private static EcucBase.ContainerPropertyInformation[] propertyInformation = new EcucBase.ContainerPropertyInformation[] {
                new EcucBase.ContainerPropertyInformation("GptClockReference", EcucBase.EnumPropertyType.Prototype, new[] {
                        "/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference"})};
        
        public override System.Collections.Generic.IEnumerable<EcucBase.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// This is an explicit interface member, reachable only through an IModuleContainer
        /// reference. The unqualified this.SetName binds to the inherited member, not back to this
        /// method, so there is no recursion.
        /// </summary>
        void EcucBase.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool EcucBase.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string EcucBase.IModuleContainer.DefinitionReference {
          get { return this.DefinitionReference; }
        }

        string EcucBase.IModuleContainer.Description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }
    }
}
#pragma warning restore CS1591
