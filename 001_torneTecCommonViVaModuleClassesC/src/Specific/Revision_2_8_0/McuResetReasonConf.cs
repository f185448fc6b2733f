// This is a generated file.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using cINT64 = System.Int64;
using cUINT64 = System.UInt64;
using cDOUBLE = System.Double;
using cBOOLEAN = System.Boolean;
using cINT8_N = System.SByte;
using cUINT8_N = System.Byte;
using cINT8 = System.SByte;
using cUINT8 = System.Byte;
using cINT16 = System.Int16;
using cUINT16 = System.UInt16;
using cINT32 = System.Int32;
using cUINT32 = System.UInt32;
using cFLOAT = System.Single;
using cCHAR = System.SByte;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0 {
		[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
		[System.ComponentModel.Category("McuResetReasonConf")]
		[System.ComponentModel.Description("This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuResetReasonConf")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
		[global::System.ComponentModel.Browsable(false)]
		[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Unknown)]
	    public class McuResetReasonConf : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IMcuResetReasonConf
		{
			private Parameter<cINT64> _McuResetReason;

			/// <summary>
			/// Default constructor.
			/// </summary>
			public McuResetReasonConf():base()
			{
				_init();
			}

			/// <summary>
			/// Constructor.
			/// </summary>
	        /// <param name="parent">The parent container</param>
		    /// <param name="name">Short name for the container.</param>
			public McuResetReasonConf(IContainerHome parent, string name):base(parent, name)
			{
				_init();
			}

			[System.ComponentModel.Category("McuResetReasonConf")]
			[System.ComponentModel.Description(@"The parameter represents the different type of reset that a Micro supports. This parameter is referenced by the parameter EcuMResetReason in the ECU State manager module.")]
			[DefaultValue("")]
			[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
			[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
			[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
			[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason")]
			[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
			[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
			[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
			[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
			[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Unknown)]
            public cINT64 McuResetReason
            {
    			get { return _McuResetReason.GetValue(); }
        		set { _McuResetReason.SetValue(value); }
		    }

			private void _init()
			{
				_McuResetReason = new Parameter<cINT64>(this, "McuResetReason");
			}

			private static ContainerPropertyInformation[] propertyInformation = 
			{
				new ContainerPropertyInformation("McuResetReason", EnumPropertyType.Unknown, new string[] {"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason"})

			};

			/// <summary>
			/// Gets the PropertyInformation array property information.
			/// </summary>
			/// <returns>PropertyInformation array property information.</returns>
			public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
			{
				return propertyInformation;
			}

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
		}
	}
