using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0  
{
	/// <summary>
    /// The configuration of a memory segment. Some services might restrict the number of memory segments.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SabMemorySegment")]
	[Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
    [UUID("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
    [CmnEcuConfigBaseServices.ShortName("SabMemorySegment")]
    [CmnEcuConfigBaseServices.LowerMultiplicity("1")]
	[CmnEcuConfigBaseServices.UpperMultiplicity("")]
    [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
    [Browsable(false)]
    [CmnEcuConfigBaseServices.ContainerType(CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class SabMemorySegment : ContainerBase, ISabMemorySegment, IModuleContainer
    {
        #region Private Fields

        private CmnEcuConfigBaseServices.Parameter<string> _SabMemorySectionName;

        #endregion

#region Constructors

        public SabMemorySegment() { _init(); }
		
		public SabMemorySegment(CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) { _init(); }

#endregion

#region Parameter Accessors

        /// <summary>
        /// The name of the corresponding memory section within the linker map file which shall be assigned to this memory segment.
        /// </summary>
        [Category("SabMemorySegment")]
        [Description("The name of the corresponding memory section within the linker map file which shall be assigned to this memory segment.")]
        [DefaultValue("")]
        [CmnEcuConfigBaseServices.Origin("")]
		[CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName")]
        [CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [CmnEcuConfigBaseServices.ParameterType(CmnEcuConfigBaseServices.EnumParameterType.String)]
        [CmnEcuConfigBaseServices.PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public string SabMemorySectionName {
            get { 
                return _SabMemorySectionName.GetValue();
            }
            set { _SabMemorySectionName.SetValue(value); }
        }
#endregion

#region Helpers

		private void _init()
		{
            _SabMemorySectionName = new CmnEcuConfigBaseServices.Parameter<string>(this, "SabMemorySectionName");
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("SabMemorySectionName", CmnEcuConfigBaseServices.EnumPropertyType.Single, new string[] {  "/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName" }),
		};
    #endregion
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => this.DefinitionReference;

        string IModuleContainer.Description { get => this.Description; set => this.Description = value; }
    }
}
