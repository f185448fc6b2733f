using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;


#pragma warning disable 1591, 659, 473

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category(@"McuPublishedInformation")]
	[Description(@"Container holding all MCU specific published information parameters")]
	[UUID(@"DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
	[ShortName(@"McuPublishedInformation")]
	[LowerMultiplicity(@"1")]
	[UpperMultiplicity(@"1")]
	[DefinitionRef(@"/torneTec_Sim/Mcu/McuPublishedInformation")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Parameter)]
	public class McuPublishedInformation
		: ContainerBase, IMcuPublishedInformation
	{
		#region Containers

		private	Containers<McuResetReasonConf, IMcuResetReasonConf> _McuResetReasonConf;

		#endregion Containers

		#region Parameters

		#endregion Parameters

		#region References

		#endregion References

		#region CTor

		public	McuPublishedInformation()
		{
			_init();
		}

		public	McuPublishedInformation(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		#endregion CTor

		#region Containers

		[Category(@"McuResetReasonConf")]
		[Description(@"This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
		[UUID(@"DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
		[ShortName(@"McuResetReasonConf")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"")]
		[DefinitionRef(@"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
		[PropertyType(EnumPropertyType.ParameterMultiple)]
		[Browsable(false)]
		public	IContainers<IMcuResetReasonConf> McuResetReasonConf { get { return _McuResetReasonConf; } }

		#endregion Containers

		#region Parameters

		#endregion Parameters

		#region References

		#endregion References

		#region private implementation

		private void _init()
		{
		    _McuResetReasonConf = new Containers<McuResetReasonConf, IMcuResetReasonConf>(this, false);
		}

		#endregion private implementation

		#region Property information

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
		    new ContainerPropertyInformation(@"McuResetReasonConf", EnumPropertyType.ParameterMultiple, new string[]{"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf"})
		};

		#endregion Property information

		#region Interface IMcuPublishedInformation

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
