using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Required multiplicity is 1 .. 1
    /// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("ShuGeneral")]
    [Description(@"")]
	[UUID("")]
    [ShortName("ShuGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Shu/ShuGeneral")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Container)]
	public class ShuGeneral : ContainerBase, IShuGeneral
	{
		#region Constructor

		public ShuGeneral()
		{
			_init();
		}

		public ShuGeneral(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		#endregion
		#region Parameter

        /// <summary>
        /// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
        /// </summary>
		[Category("ShuGeneral")]
		[Description(@"Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
		[DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Shu/ShuGeneral/ShuDevErrorDetect")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Paramdef_EcucBooleanParamDef)]
		[PropertyType(EnumPropertyType.UserConfigurabe)]
		public bool ShuDevErrorDetect
		{
			get
			{
				return _ShuDevErrorDetect.GetValue();
			}
			set
			{
				_ShuDevErrorDetect.SetValue(value);
			}
		}
		
		private Parameter<bool> _ShuDevErrorDetect;
		
		private void _init()
		{
			_ShuDevErrorDetect = new Parameter<bool>(this, "ShuDevErrorDetect");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return ShuGeneral.propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = 
		{
		    new ContainerPropertyInformation(@"ShuDevErrorDetect", EnumPropertyType.UserConfigurabe, new string[] { @"/torneTec_Sim/Shu/ShuGeneral/ShuDevErrorDetect" }), 
		};
		
		#endregion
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
		
		#region Subcontainers
		#endregion Subcontainers
		#region Referenced Containers
        //Referenced Containers
		#endregion Referenced Containers
	}
}
