using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.Common.ViVaModuleClasses.Classes;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	/// <summary>
    /// This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.
	/// </summary>
	[GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
	[Category("GptChannelConfigSet")]
	[Description(@"This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.")]
	[UUID("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
	[ShortName("GptChannelConfigSet")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet")]
	[Browsable(false)]
    [ContainerType(EnumContainerType.Owned)]
	public class GptChannelConfigSet : ContainerBase, IGptChannelConfigSet
	{
		#region fields

		Containers <GptChannelConfiguration, IGptChannelConfiguration> _GptChannelConfiguration;

		#endregion

		#region constructors

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public GptChannelConfigSet()
		{
			_init();
		}

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="parent">Owner of this parameter.</param>
		/// <param name="name">Name of the parameter.</param>
		public GptChannelConfigSet(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region properties

		/// <summary>
		/// Configuration of an individual GPT channel.
		/// </summary>
		[Category("GptChannelConfiguration")]
		[Description(@"Configuration of an individual GPT channel.")]
		[UUID("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
		[ShortName("GptChannelConfiguration")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IGptChannelConfiguration> GptChannelConfiguration
		{
			get
			{ 
				return _GptChannelConfiguration;
			}
		}
		#endregion

		#region private methods



		/// <summary>
		/// Initialization of subcontainers and Parameters, Parameters and ReferenceValues.
        /// This is required in case of the container is constructed by the default-constructor.
		/// </summary>
		void _init()
		{
			_GptChannelConfiguration = new Containers<GptChannelConfiguration, IGptChannelConfiguration>(this, false);
		}

		#endregion

        #region Property Information

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation =
        {
			new ContainerPropertyInformation("GptChannelConfiguration", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration"}),
		};
        #endregion Property Information
        
        

		#region explicit IModuleContainer-Implementation

		/// <summary>
		/// <see cref="torneTec.CmnEcuConfigBaseServices.IModuleContainer"/>
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// <see cref="torneTec.CmnEcuConfigBaseServices.IModuleContainer"/>
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

        /// <summary>
        /// <see cref="torneTec.CmnEcuConfigBaseServices.IModuleContainer"/>
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// <see cref="torneTec.CmnEcuConfigBaseServices.IModuleContainer"/>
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

		#endregion



	}
}
