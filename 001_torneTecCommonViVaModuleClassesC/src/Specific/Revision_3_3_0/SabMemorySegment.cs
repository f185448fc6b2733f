using System.Collections.Generic;

using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>The configuration of a memory segment. Some services might restrict the number of memory segments.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SabMemorySegment"), Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
    [UUID("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
    [ShortName("SabMemorySegment"), LowerMultiplicity("1"), UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment"), Browsable(false), ContainerType(EnumContainerType.Arxml)]
    public class SabMemorySegment : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISabMemorySegment
    {
        #region Private Fields
        private Parameter<string> _SabMemorySectionName;
        #endregion
        #region Constructors
          public SabMemorySegment() { _init(); }
          public SabMemorySegment(IContainerHome parent, string name) : base(parent,name) { _init();}
        #endregion
        #region Parameter
        /// <summary>The name of the corresponding memory section within the linker map file which shall be assigned to this memory segment.</summary>
        [Category("SabMemorySegment"), Description("The name of the corresponding memory section within the linker map file which shall be assigned to this memory segment.")]
        [DefaultValue("")]
        [Origin("")]
          [LowerMultiplicity("1"), UpperMultiplicity("1")]
          [DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName")]        [SymbolicNameValue(false), ParameterType(EnumParameterType.EcucStringParamDef), PropertyType(EnumPropertyType.Att)]
        public string SabMemorySectionName
         { 
            get { return _SabMemorySectionName.GetValue(); }
               set { _SabMemorySectionName.SetValue(value); }
         }
        #endregion
        #region Initialization
        private void _init()
        {
            #region Parameter
            _SabMemorySectionName = new Parameter<string>(this, "SabMemorySectionName");
            #endregion
        }
        #endregion
        #region Private Properties Information
         public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation;}
         private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
          {
            new ContainerPropertyInformation("SabMemorySectionName",EnumPropertyType.Att, new string[] { "/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName"} )
          };
        #endregion

         #region IModuleContainer Explicit Interface Implementation
         void IModuleContainer.SetName(string name) { base.SetName(name); }
         bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
         string IModuleContainer.DefinitionReference{ get { return base.DefinitionReference; } }
         string IModuleContainer.Description { get { return base.Description;} set { base.Description = value; } }
         #endregion
    }
}
