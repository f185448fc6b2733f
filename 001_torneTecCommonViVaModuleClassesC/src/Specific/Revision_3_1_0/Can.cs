using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	/// <summary>
	/// Class ModuleBase : Module "Can"
	/// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Can")]
	[Description("This container holds the configuration of a single CAN Driver.")]
    [UUIDAttribute("DSECUC:a0cdfb22-0016-42f7-bca9-e4439a34ab37")]
	[ShortNameAttribute("Can")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Can")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	public class Can : Module, ICan
	{
		private Container<CanConfigSet> _CanConfigSet;
		private Container<CanGeneral> _CanGeneral;
		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="Can"/> class. 
		/// </summary>
		/// <param name= "moduleManager">The ModuleManager targeted</param>
		public Can(ModuleManager moduleManager )
			: base(moduleManager)
		{
			NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Can";
			DefinitionReference = "/torneTec_Sim/Can";
            parameterDefinitionVersion = "3.1.0";

			_CanConfigSet = new Container<CanConfigSet>(this);
            _CanGeneral = new Container<CanGeneral>(this);
            
		}
		#endregion

		
		/// <summary>
		/// Gets the interface that this module implements
		/// </summary>
		public override Type ImplementedInterface
		{
			get
			{
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ICan);
			}
		}

        #region "Properties"

        [Category("CanConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
        [global::System.ComponentModel.Browsable(false)]
        [PropertyType(EnumPropertyType.MainContainer)]
        [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
        [ShortNameAttribute("CanConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
        public ICanConfigSet CanConfigSet
        {
            get
            {
                return _CanConfigSet.Item;
            }
        }

		[Category("CanGeneral")]
        [Description("This container contains the parameters related each CAN Driver Unit.")]
        [global::System.ComponentModel.Browsable(false)]
        [PropertyType(EnumPropertyType.MainContainer)]
        [UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
        [ShortNameAttribute("CanGeneral")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]   
    	public ICanGeneral CanGeneral
		{
			get
			{
				return _CanGeneral.Item;
			}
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
            new ContainerPropertyInformation("CanConfigSet", EnumPropertyType.MainContainer,
                new string[] { 
                    "/torneTec_Sim/Can/CanConfigSet"
                }
            ),
            new ContainerPropertyInformation("CanGeneral", EnumPropertyType.MainContainer,
                new string[] { 
                    "/torneTec_Sim/Can/CanGeneral"
                }
            )
        };

        #endregion
	}
}
