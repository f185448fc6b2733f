using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	/// <summary>
	/// Class ParameterContainerBase : Module "Can" / Container "CanConfigSet"
	/// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanConfigSet")]
	[Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
	[global::System.ComponentModel.Browsable(false)]
    [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
	[ShortNameAttribute("CanConfigSet")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
    [ContainerTypeAttribute(EnumContainerType.Block)]
	public class CanConfigSet : ContainerBase, ICanConfigSet
	{
		private Containers<CanController, ICanController> _CanController;
		private Containers<CanHardwareObject, ICanHardwareObject> _CanHardwareObject;

		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="CanConfigSet"/> class. 
		/// </summary>
		public CanConfigSet()
		{
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanConfigSet"/> class.  
		/// </summary>
		public CanConfigSet(IContainerHome parent, String name)
			: base(parent, name)
		{
			_init();
		}
		#endregion

		#region "Properties"

		[Category("CanController")]
        [Description("This container contains the configuration parameters of the CAN controller(s).")]
        [global::System.ComponentModel.Browsable(false)]
        [PropertyType(EnumPropertyType.MainContainer)]
        [UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
        [ShortNameAttribute("CanController")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]    
    	public IContainers<ICanController> CanController
		{
			get
			{
				return _CanController;
			}
		}

        [Category("CanHardwareObject")]
        [Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
        [global::System.ComponentModel.Browsable(false)]
        [PropertyType(EnumPropertyType.MainContainer)]
        [UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
        [ShortNameAttribute("CanHardwareObject")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
        public IContainers<ICanHardwareObject> CanHardwareObject
        {
            get
            {
                return _CanHardwareObject;
            }
        }

		#endregion

		#region "Private and Protected Methods"

		private void _init()
		{
			_CanController = new Containers<CanController, ICanController>(this, false);
			_CanHardwareObject = new Containers<CanHardwareObject, ICanHardwareObject>(this, false);
		}

		#endregion

		#region IContainerBase

		/// <summary>
		/// This method returns property informations for this container for all contained child containers including this container itself
		/// for all required properties (with value reference) and referenced properties (with destination reference).
		/// Property information consist of the property name, the property type and the XPath of the referenced or reference property.
		/// torneTec internal purpose only.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("CanController", EnumPropertyType.MainContainer,
				new string[] { 
					"/torneTec_Sim/Can/CanConfigSet/CanController"
				}
			),
            new ContainerPropertyInformation("CanHardwareObject", EnumPropertyType.MainContainer,
                new string[] { 
                    "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject"
                }
            )
        };

		#endregion

		#region IModuleContainer Members

		void IModuleContainer.SetName(String name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(String name)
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

		#endregion
	}
}
